/*
 * Brightens this point while colliders overlap its trigger, fading its ColorLerp towards a white
 * whose alpha grows with the number of overlaps.
 */
using UnityEngine;

public class PuzzlePoint : MonoBehaviour {
	
	ColorLerp mLerper;
	private bool mPlaySound;
	private int mCollisionCount;
	
	void OnEnable()
	{
		mLerper = GetComponent<ColorLerp>();
		mLerper.LerpColorTo(Color.clear,0);
	}
	// Use this for initialization
	void Start () {		
	}
	
	// Update is called once per frame
	void Update () {
		//un "shut" up sounds
		if( mLerper.CurrentColor.a > 0.13f && mPlaySound == true )
		{
			mPlaySound = false;
		}	
	}
		
	void OnCollisionEnter2D(Collision2D coll) {		
		
	}
	
	void OnTriggerEnter2D(Collider2D other) {
		mCollisionCount++;
		// For example, two overlaps target alpha 0.3 over 0.55 s. An exit that leaves one overlap
		// targets 0.1, and a count of zero fades to clear.
		mLerper.LerpColorTo(new Color(1,1,1,0.15f*mCollisionCount),0.55f);
		mPlaySound = true;
	}
	
	void OnTriggerExit2D(Collider2D other) {
		
		mCollisionCount--;
		mLerper.LerpColorTo(new Color(1,1,1,0.1f*mCollisionCount),0.5f);
		mPlaySound = false;
	}
}
