/*
 * A per-tan hint button that springs back to its rest spot after being nudged. On enable it finds
 * the puzzle scene and dims and disables itself if that tan's hint is already purchased. A tap
 * shows the hint when hints remain or are unlimited; otherwise a tappable button shifts 0.1 right
 * and the spring pulls it back.
 */
using UnityEngine;

public class HintButton : SceneObject {

	public Magic.TanIndex TanIndex;
	public PuzzleScene ThePuzzleScene;

	bool mTappable = true;

	Spring mSpring = new Spring();

	protected override void OnOnEnable ()
	{
		base.OnOnEnable ();

		// Any failure finding the scene or reading hint states is swallowed, leaving the button
		// tappable.
		try {
			ThePuzzleScene = GameObject.Find("PuzzleRoot").GetComponent<PuzzleScene>();
			Magic.HintState[] hintStates = SaveManager.TheSave.GetHintStates(ThePuzzleScene.PuzzleKey);

			if (hintStates[(int)TanIndex] == Magic.HintState.Purchased) {
				mTappable = false;
				GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0.5f);
			}
		}
		catch {
		}


		mSpring.DesiredPosition = transform.localPosition;
		mSpring.Stiffness = 3000f;
		mSpring.Damping = 300f;

	}

	protected override void OnUpdate ()
	{
		base.OnUpdate ();

		transform.localPosition = mSpring.GetNextPosition(transform.localPosition);
	}

	// Input
	// =====
	// =====
	public override bool OnSingleTap (Gesture g)
	{
		base.OnSingleTap (g);
		
		// A purchased hint ignores taps while hints remain; with none left it can still show the
		// hint when unlimited hints are on, and is never nudged.
		if (!mTappable) {
			if (SaveManager.TheSave.GetHintCount() > 0) {
				return true;
			}
		}

		if (SaveManager.TheSave.GetHintCount() > 0 || SaveManager.TheSave.GetUnlimitedHInts()) {
			ThePuzzleScene.ShowHint(TanIndex);
		}
		else if (mTappable) {
			transform.localPosition = new Vector3(transform.localPosition.x + 0.1f, transform.localPosition.y, transform.localPosition.z);
		}


		return true;
	}

}
