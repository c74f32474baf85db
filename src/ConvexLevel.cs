/*
 * Runs a puzzle level whose gravity follows the device tilt. The scene objects named after the
 * convex puzzles are shown only once the save records their puzzle as complete.
 */
using UnityEngine;
using System.Collections.Generic;

public class ConvexLevel : Level {

    private float mIconUnit = 0.5f;
    private float mIconSpacing = 200f/Magic.PIXELS_TO_METERS;
    private Dictionary<string,GameObject> mConvexObjects = new Dictionary<string, GameObject>();
    /// <summary>
    /// Starts true so that the first fixed step sets visibility. DisplayPuzzleReward sets it again
    /// so the scene refreshes after a reward.
    /// </summary>
    private bool mShouldCheckConvexObjects = true;

    protected override void OnStart () {
		base.OnStart ();
        PuzzleSelect.PuzzleSelectOptions puzzleOptions = new PuzzleSelect.PuzzleSelectOptions (Magic.ConvexPuzzles, mIconUnit, mIconSpacing);
        puzzleSelect.SetOptions (puzzleOptions);
	}

    public override void DisplayPuzzleReward() {
        base.DisplayPuzzleReward();
        mShouldCheckConvexObjects = true;
    }

    protected override void OnFixedUpdate() {
        base.OnFixedUpdate();

        // Every fixed step, the accelerometer reading multiplied by 25 becomes global 2D gravity,
        // which Physics2D.gravity applies to the whole scene.
        Physics2D.gravity = Input.acceleration * 25.0f;
        if (mShouldCheckConvexObjects) {
            // The lookup is filled only while it is empty, and puzzle keys with no matching
            // GameObject are left out. If no objects are found, the search runs again on the next
            // refresh.
            if (mConvexObjects.Count == 0) {
                //prepare the dictionary
                foreach (HardCodedPuzzle hcp in Magic.ConvexPuzzles) {
                    GameObject go = GameObject.Find(hcp.Key);
                    if (go != null) {
                        mConvexObjects.Add(hcp.Key,go);
                    }
                }
            }

            foreach (KeyValuePair<string,GameObject> kvp in mConvexObjects) {
                if (SaveManager.TheSave.GetPuzzleComplete (kvp.Key)) {
                    kvp.Value.SetActive(true);
                } else {
                    kvp.Value.SetActive(false);
                }
            }

            // Cleared so the save is queried once per refresh rather than on every physics step.
            mShouldCheckConvexObjects = false;
        }

    }

    public override void SetPuzzleComplete(HardCodedPuzzle puzzle) {
        base.SetPuzzleComplete(puzzle);
    }
}
