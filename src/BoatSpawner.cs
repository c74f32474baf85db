/*
 * Scrolls a row of boat sprites leftward along a wave line and keeps spawning new ones at the
 * right. Each fixed step moves every live boat, removes one that has left the view, then spawns
 * once the distance scrolled since the last spawn reaches that boat's width plus a gap. One sprite
 * is kept prepared a spawn ahead in mNextSprite, so each spawn places the prepared sprite and
 * prepares the next. Nothing spawns until SetBoatList gets a non-empty list, and TriggerParade
 * swaps the next five prepared sprites to one name.
 */
using UnityEngine;
using System.Collections.Generic;

public class BoatSpawner : MonoBehaviour
{
    public tk2dSpriteCollectionData spriteCollection;
    public tk2dSprite waveOne;
    public tk2dSprite baseSprite;
    private tk2dSprite mNextSprite;
    private tk2dSprite boatToRecycle;
    public tk2dCamera camera;
    private string[] mBoatList;
    
    private List<tk2dSprite> mCurrentBoats = new List<tk2dSprite>();

    /// <summary>
    /// nextBoat is the scroll distance needed before the next spawn and nextBoatCounter the
    /// distance scrolled since the last one, so with both at zero a boat spawns on the first step
    /// that has a list.
    /// </summary>
    private double nextBoat = 0;
    private double nextBoatCounter = 0;

    private int mIndexCounter;
    private int mNextIndex;
    private double step;
	private int paradeCounter = 0;
	private string paradeKey;

	// Use this for initialization
	void Start () 
    {
	}

    public void TriggerParade(string boat)
	{
		paradeKey = boat;
		paradeCounter = 5;
	}

    public void SetBoatList(List<string> boatList)
    {
        // An empty list is ignored and the previous array kept, which keeps the modulo arithmetic
        // in FixedUpdate off a zero length.
        if (boatList.Count > 0)
        {
            mBoatList = boatList.ToArray();
        }
    }


    void FixedUpdate()
    {
        // Distance each boat moves left per fixed step, and also what nextBoatCounter grows by.
        step = 2 / Magic.PIXELS_TO_METERS;



        foreach (tk2dSprite sprite in mCurrentBoats)
        {
            // Adding half the boat's height to the wave's y keeps each boat's bottom on the wave.
            sprite.transform.position = new Vector3(sprite.transform.position.x - (float)step,
                                                    waveOne.transform.position.y + sprite.GetBounds().extents.y,
                                                        baseSprite.transform.position.z);

            // A boat whose right edge has passed the view's left edge is marked; only the last
            // such boat in the loop is kept, so at most one goes per step, and removal waits until
            // after the loop because changing the list inside foreach throws.
            if (sprite.transform.position.x + sprite.GetBounds().extents.x < camera.ScreenExtents.xMin + camera.transform.position.x)
            {
                boatToRecycle = sprite;
            }
        }

        // The gap shrinks as the name list grows: 3 names give 1.5, 7 give 1, 12 give 0.5, and no
        // list leaves 0.
        float distance = 0;
        if (mBoatList != null)
        {
            if (mBoatList.Length < 5)
            {
                distance = 1.5f;
            }
            else if (mBoatList.Length < 10)
            {
                distance = 1;
            }
            else
            {
                distance = .5f;
            }
        }

        // recycling
        if (boatToRecycle != null)
        {
            mCurrentBoats.Remove(boatToRecycle);
            Destroy(boatToRecycle.gameObject);
        }

        // spawning
        if (nextBoatCounter >= nextBoat && mBoatList != null)
        {
            int next = Random.Range(0, mBoatList.Length);
            mIndexCounter++;
            mIndexCounter %= mBoatList.Length;
            mNextIndex = (mIndexCounter + 1) % mBoatList.Length;
            // On the first spawn nothing has been prepared yet, so a sprite is made from the
            // current index.
            if (mNextSprite == null)
            {
                mNextSprite = (tk2dSprite)Instantiate(baseSprite, new Vector3(1024, 768, 2), Quaternion.identity);
                mNextSprite.transform.parent = transform;
                mNextSprite.Collection = spriteCollection;
                mNextSprite.spriteId = mNextSprite.GetSpriteIdByName(mBoatList[mIndexCounter]);
            }
            tk2dSprite nextB = mNextSprite;
            // The sprite prepared here is only placed on the next spawn, one name ahead of the
            // index, and waits at (1024, 768, 2) until then.
            mNextSprite = (tk2dSprite)Instantiate(baseSprite, new Vector3(1024, 768, 2), Quaternion.identity);
            mNextSprite.transform.parent = transform;
            mNextSprite.Collection = spriteCollection;


			// While a parade is pending the prepared sprite takes paradeKey instead of a list
			// name, for five spawns.
			if (paradeCounter > 0)
			{
				mNextSprite.spriteId = nextB.GetSpriteIdByName(paradeKey);
				paradeCounter--;
			}
			else
			{
				mNextSprite.spriteId = nextB.GetSpriteIdByName(mBoatList[mNextIndex]);
	            mNextSprite.Build();
			}

            // Spawn x is the camera's native width in world units plus half the boat's width.
            float cameraWidth = (camera.nativeResolutionWidth / Magic.PIXELS_TO_METERS);
            Vector3 vector = new Vector3(cameraWidth + nextB.GetBounds().extents.x, 768, baseSprite.transform.position.z);

            
            vector.y = waveOne.transform.position.y + nextB.GetBounds().extents.y;
            nextB.transform.position = vector;
            // Example: a boat 3 wide with a gap of 1 needs 4 units of scrolling, which is 4 / step
            // fixed steps.
            nextBoat = nextB.GetBounds().size.x + distance;
            nextBoatCounter = 0;
            mCurrentBoats.Add(nextB);
        }
        nextBoatCounter += step;
    }
}
