/*
 * A level scene for the farm puzzles that hides each object tagged tanReward at start. Each fixed
 * update reveals an object once the save marks the puzzle with the same name complete. When a
 * reward is displayed, the drag pad is sent to the matching object.
 */
using UnityEngine;
using System.Collections.Generic;


	public class FarmLevel : Level {

		public DragPad FarmDragPad;

		float mIconUnit = 0.5f;
		float mIconSpacing = 175.0f / Magic.PIXELS_TO_METERS;

		MultiMap<string, GameObject> mRewardMap = new MultiMap<string, GameObject>();
		List<GameObject> mTanRewardObjects = new List<GameObject>();


		protected override void OnOnEnable ()
		{
			base.OnOnEnable ();
			// Clears the banner flag that Level sets to true by default.
			mBannerAdBottom = false;
		}

		protected override void OnStart ()
		{
			base.OnStart ();

			PuzzleSelect.PuzzleSelectOptions options = new PuzzleSelect.PuzzleSelectOptions(Magic.FarmPuzzles, mIconUnit, mIconSpacing);

			puzzleSelect.SetOptions(options);

			var rewardObjects = GameObject.FindGameObjectsWithTag("tanReward");

			foreach (var go in rewardObjects) {
				mRewardMap.Add(go.name, go);
				go.SetActive(false);
				mTanRewardObjects.Add(go);
			}

		}

		protected override void OnFixedUpdate ()
		{
			base.OnFixedUpdate ();


			foreach (GameObject rewardObject in mTanRewardObjects) {
				// Objects are matched by name, so a reward appears only if its GameObject name
				// equals a puzzle key; once shown it is not hidden again here.
				if (!rewardObject.active && SaveManager.TheSave.GetPuzzleComplete(rewardObject.name)) {
					rewardObject.SetActive(true);
				}
			}
		}

		public override void DisplayPuzzleReward ()
		{
			base.DisplayPuzzleReward ();

			// The key tree001 never moves the drag pad.
			if (mNextRewardID != "tree001") {
				foreach (GameObject rewardObject in mTanRewardObjects) {
					if (mNextRewardID == rewardObject.name) {
						FarmDragPad.SetDesiredPosition((Vector2)rewardObject.transform.position);
						break;
					}
				}
			}
		}



		public override void SetPuzzleComplete (HardCodedPuzzle puzzle)
		{
			base.SetPuzzleComplete (puzzle);


		}
	}
