/*
 * Keeps three clones of a ground sprite in a row and, each frame, moves one tile from one end to
 * the other depending on where the tiles sit against the camera's x plus ScreenResolution.x. Tile
 * width comes from the template's bounds, and the template itself is never moved.
 */
using UnityEngine;
using System.Collections.Generic;

public class GroundTileManager : MonoBehaviour {
    public RootMenuCameraController mRMCC;
    public tk2dSprite mGroundTile;

    private List<tk2dSprite> mGroundTiles = new List<tk2dSprite>();

    private void Start()
    {

        
        //Set up our three initial tiles
        tk2dSprite aNewTile = Instantiate(mGroundTile) as tk2dSprite;
        mGroundTiles.Add(aNewTile);
        aNewTile.transform.parent = this.transform;

        // The first clone keeps the template's position; the other two go one width to its left
        // and one width to its right.
        Vector3 offsetPlus = new Vector3(mGroundTile.GetBounds().size.x, 0, 0);

        aNewTile = Instantiate(mGroundTile, mGroundTile.transform.position - offsetPlus, Quaternion.identity) as tk2dSprite;
        mGroundTiles.Add(aNewTile);
        aNewTile.transform.parent = this.transform;

        aNewTile = Instantiate(mGroundTile, mGroundTile.transform.position + offsetPlus, Quaternion.identity) as tk2dSprite;
        mGroundTiles.Add(aNewTile);
        aNewTile.transform.parent = this.transform;



    }


    private void Update()
    {
        tk2dSprite mostFarRight = null;
        tk2dSprite midRight = null;

        foreach (tk2dSprite element in mGroundTiles)
        {
            // Example with camera x 0, ScreenResolution.x 1920 and width 800: a tile past 2320
            // becomes mostFarRight and one past 1520 becomes midRight; if several pass, the last
            // in list order wins.
            if (element.transform.position.x > 
                mRMCC.transform.position.x + mRMCC.AttachedTo.ScreenResolution.x + mGroundTile.GetBounds().size.x/2.0f)
            {
                mostFarRight = element;
            }

            if (element.transform.position.x >
                mRMCC.transform.position.x + mRMCC.AttachedTo.ScreenResolution.x - mGroundTile.GetBounds().size.x / 2.0f)
            {
                midRight = element;
            }
        }

        // Any tile past the far threshold is also past the mid one, so midRight is then set and at
        // most one of the two moves runs per frame.
        if (mostFarRight != null)
        {
            tk2dSprite mostLeft = mGroundTiles[0];
            Vector3 offset = new Vector3(mGroundTile.GetBounds().size.x, 0, 0);
            foreach (tk2dSprite element in mGroundTiles)
            {
                if (element.transform.position.x < mostLeft.transform.position.x)
                {
                    mostLeft = element;
                }
            }

            mostFarRight.transform.position = new Vector3(mostLeft.transform.position.x - offset.x, mostFarRight.transform.position.y, mostFarRight.transform.position.z);
        }


        // When no tile is past the mid threshold, the leftmost tile jumps to one width right of
        // the rightmost, keeping its y and z.
        if (midRight == null)
        {
            tk2dSprite mostLeft = mGroundTiles[0];
            tk2dSprite mostRight = mGroundTiles[0];
            Vector3 offset = new Vector3(mGroundTile.GetBounds().size.x, 0, 0);
            foreach (tk2dSprite element in mGroundTiles)
            {
                if (element.transform.position.x < mostLeft.transform.position.x)
                {
                    mostLeft = element;
                }

                if (element.transform.position.x > mostRight.transform.position.x)
                {
                    mostRight = element;
                }
            }

            mostLeft.transform.position = new Vector3(mostRight.transform.position.x + offset.x, mostLeft.transform.position.y, mostLeft.transform.position.z);
        }

    }


}
