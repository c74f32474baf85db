/*
 * Spawns sprites named in a list, drifts them right and removes them after they pass the camera's
 * right edge. TriggerParade makes the next five spawns use one name. At most one fish is pending
 * at a time; it is placed just left of the screen and committed only when its collider clears
 * every live fish.
 */
using UnityEngine;
using System.Collections.Generic;

public class FishSpawner : MonoBehaviour {
	
	public tk2dSpriteCollectionData spriteCollection;
	public tk2dSprite baseSprite;
	public tk2dCamera camera;
	
	private string[] mFishList;
	
	private int nextFish = 0;
	private int nextFishCounter = 0;
	
	private List<tk2dSprite> mCurrentFish = new List<tk2dSprite>();
	private tk2dSprite fishToRecycle = null;
	
	private List<tk2dSprite> mFishToRecycle = new List<tk2dSprite>();
	private tk2dSprite mPendingFish;
	private BoxCollider2D mPendingFishCollider;
	
	private int mParadeCounter = 0;
	private string mParadeKey;
	
	// Use this for initialization
	void Start () {

	}
	
	void Update() {
		
		foreach(tk2dSprite theSprite in mCurrentFish) {
			theSprite.transform.position += new Vector3(0.01f,0,0);
			// A fish is off-screen when its left edge, x minus half its width, is past the
			// camera's right bound; only the last such fish found in a pass is removed that frame.
			if(theSprite.transform.position.x - theSprite.GetBounds().extents.x > camera.ScreenExtents.xMax + camera.transform.position.x) {
				fishToRecycle = theSprite;
			}
		}
		if(fishToRecycle != null) {
			mCurrentFish.Remove(fishToRecycle);
			Destroy(fishToRecycle.gameObject);
		}
	
		if(mFishList != null) {
			
			float theScaleMod = 1.0f;
			// Fewer kinds of fish enlarge the pending collider, so a spawn needs more clear space:
			// 3 kinds give 3x, 7 give 1.5x, and 10 or more give 1.1x.
			if(mFishList.Length < 4) {
				theScaleMod = 3.0f;
			} else if(mFishList.Length < 10) {
				theScaleMod = 1.5f;
			} else {
				theScaleMod = 1.1f;
			}
			
			// This test is true when the pending sprite is null or destroyed.
			if(!mPendingFish) {
				int theNextFish = Random.Range(0,mFishList.Length);
				mPendingFish = (tk2dSprite) Instantiate(baseSprite,new Vector3(1024,768,0),Quaternion.identity);
				mPendingFish.transform.parent = this.transform;
				
				mPendingFish.Collection = spriteCollection;
				if(mParadeCounter > 0) {
					mPendingFish.spriteId = mPendingFish.GetSpriteIdByName(mParadeKey);
					mParadeCounter--;
				} else {
					mPendingFish.spriteId = mPendingFish.GetSpriteIdByName(mFishList[theNextFish]);
				}
				mPendingFish.transform.position = GetPotentialPosition();
				mPendingFishCollider = mPendingFish.gameObject.GetComponent<BoxCollider2D>();
				mPendingFishCollider.size *= theScaleMod;
			}			
			bool theBreakFlag = true;
			foreach(tk2dSprite theSprite in mCurrentFish) {
				if(theSprite.boxCollider2D.bounds.Intersects(mPendingFishCollider.bounds)) {
					theBreakFlag = false;
					break;
				}
			}
			// On overlap, one more random spot is tried this frame; if that also overlaps, the
			// fish stays pending until the next frame.
			if(theBreakFlag) {
				mCurrentFish.Add(mPendingFish);
				mPendingFish = null;
				mPendingFishCollider = null;
				return;
			}
			mPendingFish.transform.position = GetPotentialPosition();
			theBreakFlag = true;
			foreach(tk2dSprite theSprite in mCurrentFish) {
				if(theSprite.boxCollider2D.bounds.Intersects(mPendingFishCollider.bounds)) {
					theBreakFlag = false;
					break;
				}
			}
			if(theBreakFlag) {
				mCurrentFish.Add(mPendingFish);
				mPendingFish = null;
				mPendingFishCollider = null;
			}
		}
	}
	
	/// <summary>
	/// mPendingFish must be set. Example: extents.y of 0.5 and a roll of 4.2 give a top of 4.7, so
	/// y is clamped to 4.0.
	/// </summary>
	Vector3 GetPotentialPosition() {
		Vector3 nextPotentialPosition = new Vector3(camera.ScreenExtents.xMin + camera.transform.position.x - mPendingFish.GetBounds().extents.x,768,baseSprite.transform.position.z);
		nextPotentialPosition.y = Random.Range(0.25f,4.4f);
		if(nextPotentialPosition.y + mPendingFish.GetBounds().extents.y > 4.5f) {
			nextPotentialPosition.y = 4.5f - mPendingFish.GetBounds().extents.y;
		}
		return nextPotentialPosition;
	}
	
	public void TriggerParade(string paradeKey) {
		mParadeCounter = 5;
		mParadeKey = paradeKey;
	}
	
	public void SetFishList(List<string> fishList) {	
		// An empty list is ignored and the previous names stay.
		if(fishList.Count > 0) {
			mFishList = fishList.ToArray();
		}
	}
}
