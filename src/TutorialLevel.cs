/*
 * Runs a tutorial made of puzzles that are pushed as scenes above this level: a drag puzzle, then
 * a rotate puzzle, then Convex00 as the square. SetPuzzleComplete starts a 0.5 s timer, and when
 * it runs out FinishPuzzleComplete pushes the next puzzle and sets mNextState, which AdvanceState
 * then applies. Each frame the current step looks up pieces by GameObject name and fades hint
 * sprites in or out according to which piece is active or flipped.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Analytics;

public class TutorialLevel : Level
{
	// for each tutorial, have one of these
	// square
	public static Vector3 squareLT1Position = new Vector3(6.406808f, 4.476361f, 10.0f);
	public static Vector3 squareLT1Rotation = new Vector3(0.0f, 0.0f, 270.0f);

	public static Vector3 squareLT2Position = new Vector3(5.522034f, 3.600569f, 10.0f);
	public static Vector3 squareLT2Rotation = new Vector3(0.0f, 0.0f, 000.0f);

	public static Vector3 squareMTPosition = new Vector3(7.091885f, 2.914905f, 10.0f);
	public static Vector3 squareMTRotation = new Vector3(0.0f, 0.0f, 90.0f);

	public static Vector3 squareST1Position = new Vector3(6.403859f, 3.15786f, 10.0f);
	public static Vector3 squareST1Rotation = new Vector3(0.0f, 0.0f, 90.0f);

	public static Vector3 squareST2Position = new Vector3(7.720391f, 4.472153f, 10.0f);
	public static Vector3 squareST2Rotation = new Vector3(0.0f, 0.0f, 180.0f);

	public static Vector3 squareSQPosition = new Vector3(7.27924f, 3.60378f, 10.0f);
	public static Vector3 squareSQRotation = new Vector3(0.0f, 0.0f, 180.0f);

	public static Vector3 squarePAPosition = new Vector3(5.96881f, 2.284964f, 10.0f);
	public static Vector3 squarePARotation = new Vector3(0.0f, 0.0f, 0.0f);

	private TapCircle mTapCircle;
	private TapCircle mTapCircleTwo;
	private tk2dSprite mDoubleTapCircle;
	private tk2dSprite mDragArrow;
	private tk2dSprite mLeftClick;
	private tk2dSprite mRotateCircle;
	private tk2dSprite mRightClick;
	public tk2dTextMesh DoubleTapText;
	public tk2dTextMesh CompletionFraction;

	private ColorLerp mLeftClickLerper;
	private ColorLerp mRightClickLerper;
	private ColorLerp LToneGuideLerper;
	private ColorLerp LTtwoGuideLerper;
	private ColorLerp MTGuideLerper;
	private ColorLerp SToneGuideLerper;
	private ColorLerp STtwoGuideLerper;
	private ColorLerp SQGuideLerper;
	private ColorLerp PAGuideLerper;
	private tk2dSprite LToneGuide;
	private tk2dSprite LTtwoGuide;
	private tk2dSprite MTGuide;
	private tk2dSprite SToneGuide;
	private tk2dSprite STtwoGuide;
	private tk2dSprite SQGuide;
	private tk2dSprite PAGuide;
	private Vector3 DRAG_CLICK_POSITION = new Vector3(10.11f, 1.55f, 0.0f);
	private Vector3 DRAG_ARROW_POSITION = new Vector3(8.62f, 1.69f, 0.0f);
	private FingerTapper mFingerTapper;
	private ColorLerp mFinger;

	private FingerTapper mFingerTapperTwo;
	private ColorLerp mFingerTwo;

	private tk2dSprite mWhitePixel;
	private ColorLerp mWhitePixelLerp;

	private Spring mDragClickSpring = new Spring();
	private Spring mDragArrowSpring = new Spring();

	private tk2dCamera m2DCamera;
	private TanPiece mPiece;

	/// <summary>
	/// This is the requested step: OnUpdate calls AdvanceState whenever it differs from
	/// mCurrentState. mCurrentState starts at None, so the first update enters Tap.
	/// </summary>
	private TutorialState mNextState = TutorialState.Tap;

	public tk2dSprite TapCircle;

	private tk2dTextMesh mFlipText;
	private bool hasSetDoubleTap = false;

	private PuzzleDrawer thePuzzleDrawer;
	bool mLightSet = false;

	private bool mTanObtained = false;
	private TanPiece mTan;
	private TutorialState mCurrentState;
	/// <summary>
	/// Filled once in the Square step with the seven pieces, keyed by GameObject name; null means
	/// they have not been found yet.
	/// </summary>
	private Dictionary<string, TanPiece> mTanPieces;
	/// <summary>
	/// The piece that is active this frame, and the one whose outline is showing; when they differ,
	/// the outlines are swapped.
	/// </summary>
	private TanPiece mCurrentActive;
	private TanPiece mPreviousActive;
	private bool even_more_of_a_hack = false;


	enum TutorialState
	{
		None,
		Tap,
		Drag,
		Rotate,
		Flip,
		Square,
		Complete,
		Count
	}

	protected override void OnOnEnable()
	{
		base.OnOnEnable();

		// The drag puzzle is configured and pushed above this level as soon as the level is
		// enabled.
		PuzzleCreatorOptions.Instance.SetOptions(new DragTutorialPuzzle(), PlayerPrefs.GetString("TanColor"), PuzzleScene.PuzzleMode.Tutorial);
		SceneManager.Instance.PushSceneByName("Puzzle", false);

		// Each object looked up by name here must exist, because GetComponent is called straight
		// on the result of GameObject.Find.
		m2DCamera = GameObject.Find("TutorialLevelCamera").GetComponent<tk2dCamera>();
		m2DCamera.GetComponent<Camera>().backgroundColor = Magic.TUTORIAL_BACKGROUND;

		mLeftClick = GameObject.Find("leftClick").GetComponent<tk2dSprite>();
		mLeftClickLerper = GameObject.Find("leftClick").GetComponent<ColorLerp>();
		// A zero-time lerp hides the icon at once, so later fades start from clear.
		mLeftClickLerper.LerpColorTo(Color.clear, 0.0f);

		mRightClick = GameObject.Find("rightClick").GetComponent<tk2dSprite>();
		mRightClickLerper = GameObject.Find("rightClick").GetComponent<ColorLerp>();
		mRightClickLerper.LerpColorTo(Color.clear, 0.0f);
		// The color is also set on the sprite directly, because ColorLerp writes the sprite only
		// in its own Update.
		mRightClick.color = Color.clear;

		mFingerTapper = GameObject.Find("Finger").GetComponent<FingerTapper>();
		mFinger = GameObject.Find("theFinger").GetComponent<ColorLerp>();

		mFingerTapperTwo = GameObject.Find("FingerTwo").GetComponent<FingerTapper>();
		mFingerTwo = GameObject.Find("theFingerTwo").GetComponent<ColorLerp>();
		mFingerTwo.LerpColorTo(Color.clear, 0.0f);

		mDragClickSpring.DesiredPosition = mLeftClick.transform.position;

		mWhitePixel = GameObject.Find("WhitePixel").GetComponent<tk2dSprite>();

		float screenHeight, screenWidth;
		screenHeight = m2DCamera.ScreenExtents.yMax - m2DCamera.ScreenExtents.yMin;
		screenWidth = m2DCamera.ScreenExtents.xMax - m2DCamera.ScreenExtents.xMin;

		// Stretches the one-pixel sprite to the camera's native resolution and places it at half
		// the screen width and height; it starts clear.
		mWhitePixel.scale = new Vector3(m2DCamera.nativeResolutionWidth, m2DCamera.nativeResolutionHeight, 1.0f);
		mWhitePixel.transform.position = new Vector3(screenWidth / 2.0f, screenHeight / 2.0f, mWhitePixel.transform.position.z);

		mWhitePixelLerp = GameObject.Find("WhitePixel").GetComponent<ColorLerp>();
		mWhitePixelLerp.LerpColorTo(Color.clear, 0.0f);


		mFlipText = GameObject.Find("flipText").GetComponent<tk2dTextMesh>();
		mFlipText.gameObject.SetActive(false);

		// Only the key's presence is checked, so the event for entering the tutorial is sent once
		// per set of saved prefs.
		if (!PlayerPrefs.HasKey("FirstTimeTutorial"))
		{
			PlayerPrefs.SetString("FirstTimeTutorial", string.Empty);

			const string EVENT_NAME = "FirstTimeUser";
			Dictionary<string,object> d = new Dictionary<string, object>();
			d.Add("Step", "EnteredTutorial");
			Analytics.CustomEvent(EVENT_NAME, d);
		}

		DoubleTapText.text = SmartLocalization.LanguageManager.Instance.GetTextValue("Tutorial.Flip");
	}

	protected override void OnStart()
	{
		base.OnStart();
	}

	/// <summary>
	/// This is the delay between a completion and FinishPuzzleComplete; the 0.25 s blackout started
	/// on completion has finished by then.
	/// </summary>
	float mPuzzleCompleteThreshold = 0.5f;
	float mShowFingerTwoThreshold = 3.5f;
	bool mPuzzleCompleteInProgress = false;
	bool mShouldFinishPuzzleComplete = false;
	float mPuzzleCompleteElapsed = 0.0f;
	HardCodedPuzzle mFinishedPuzzle;

	bool mTutorialDone = false;
	bool mShouldShowFingerTwo;
	float mShowFingerTwoElapsed = 0.0f;

	protected override void OnUpdate()
	{
		base.OnUpdate();

		if (mShouldShowFingerTwo)
		{
			// The timer counts only after the square puzzle is completed; past 3.5 s the fade to
			// white is requested again on every frame.
			mShowFingerTwoElapsed += Time.deltaTime;

			if (mShowFingerTwoElapsed > mShowFingerTwoThreshold)
			{
				mFingerTwo.LerpColorTo(Color.white, 0.5f);
			}
		}

		// this is how we show completion flash
		if (mPuzzleCompleteInProgress)
		{
			mPuzzleCompleteElapsed += Time.deltaTime;
			if (mPuzzleCompleteElapsed > mPuzzleCompleteThreshold)
			{
				mPuzzleCompleteInProgress = false;
				mShouldFinishPuzzleComplete = true;
				mPuzzleCompleteElapsed = 0.0f;
			}
		}
		if (mShouldFinishPuzzleComplete)
		{
			FinishPuzzleComplete();
			mShouldFinishPuzzleComplete = false;
		}

		// This runs before the switch, so a step set by FinishPuzzleComplete just above is handled
		// on the same frame.
		if (mCurrentState != mNextState)
		{
			AdvanceState();
		}

		switch (mCurrentState)
		{
			case TutorialState.Tap:
				// The piece exists only after the puzzle scene builds it, so it is looked up each
				// frame and the step waits until it appears.
				if (mTan == null)
				{
					if (GameObject.Find("parallelogram") != null)
					{
						mTan = GameObject.Find("parallelogram").GetComponent<TanPiece>();
					}
					else
					{
						break;
					}
				}
				// Selecting the parallelogram ends the tap step: the left-click icon fades in over
				// 1 s and the finger fades out.
				if (mTan.IsActive)
				{
					mNextState = TutorialState.Drag;
					mLeftClickLerper.LerpColorTo(Color.white, 1.0f);
					mFinger.LerpColorTo(Color.clear, 0.25f);
				}
				break;

			case TutorialState.Drag:
				// Nothing is polled here; this step ends when the drag puzzle completes and
				// FinishPuzzleComplete asks for Rotate.
				break;
				
			case TutorialState.Rotate:
				if (mTan == null)
				{
					if (GameObject.Find("parallelogram") != null)
					{
						{
							mTan = GameObject.Find("parallelogram").GetComponent<TanPiece>();
							mFinger.LerpColorTo(Color.white, 0.25f);
						}
					}
					else
					{
						break;
					}
				}

				// The right-click icon follows whether the piece is selected, and it is parented
				// to the piece so it moves with it.
				if (mTan != null)
				{
					if (mTan.IsActive)
					{
						mRightClick.color = Color.white;
						mRightClickLerper.LerpColorTo(Color.white, 0.75f);
						mRightClick.transform.parent = mTan.transform;

						mFinger.LerpColorTo(Color.clear, 0.25f);

					}
					else
					{
						mRightClick.color = Color.clear;
						mRightClickLerper.LerpColorTo(Color.clear, 0.75f);

					}
				}
				break;
			
			case TutorialState.Flip:
				mRightClickLerper.LerpColorTo(Color.clear, 0.0f);
				if (mTan == null)
				{
					var tans = GameObject.Find("parallelogram");
					if (tans != null)
					{
						mTan = tans.GetComponent<TanPiece>();
					}
				}
				if (mTan != null && mTan.IsActive)
				{
					// The tapper and both of its double-tap markers are parented to the selected
					// piece so they follow it.
					mFingerTapper.transform.parent = mTan.transform;

					mFingerTapper.DoubleTapOne.transform.parent = mTan.transform;
					mFingerTapper.DoubleTapTwo.transform.parent = mTan.transform;
				}

				// hasSetDoubleTap makes the switch to double-tap mode happen once while the piece
				// is unflipped; a flip clears the flag and turns the tapper off.
				if (mTan != null && !mTan.Flipped && !hasSetDoubleTap)
				{

					mFinger.LerpColorTo(Color.white, 0.25f);

					mFingerTapper.SetMode(FingerTapper.Mode.Double);
					hasSetDoubleTap = true;

				}

				if (mTan != null && !mTan.Flipped && mTan.IsActive && hasSetDoubleTap)
				{


					mFinger.LerpColorTo(Color.white, 0.25f);

				}

				if (mTan != null && mTan.Flipped)
				{

					mFinger.LerpColorTo(Color.clear, 0.25f);
					mFlipText.gameObject.SetActive(false);
					hasSetDoubleTap = false;
					mFingerTapper.SetMode(FingerTapper.Mode.None);
				}

				break;
			
			case TutorialState.Square:
				// Finding largeTriangleOne is taken to mean all seven names exist, since the other
				// Find calls are used without checks.
				if (mTanPieces == null)
				{
					mFingerTwo.LerpColorTo(Color.white, 0.25f);

					if (GameObject.Find("largeTriangleOne") != null)
					{
						mTanPieces = new Dictionary<string, TanPiece>();
						mTan = GameObject.Find("largeTriangleOne").GetComponent<TanPiece>();
						mTanPieces.Add(mTan.name, mTan);
						mTan = GameObject.Find("largeTriangleTwo").GetComponent<TanPiece>();
						mTanPieces.Add(mTan.name, mTan);
						mTan = GameObject.Find("mediumTriangle").GetComponent<TanPiece>();
						mTanPieces.Add(mTan.name, mTan);
						mTan = GameObject.Find("smallTriangleOne").GetComponent<TanPiece>();
						mTanPieces.Add(mTan.name, mTan);
						mTan = GameObject.Find("smallTriangleTwo").GetComponent<TanPiece>();
						mTanPieces.Add(mTan.name, mTan);
						mTan = GameObject.Find("square").GetComponent<TanPiece>();
						mTanPieces.Add(mTan.name, mTan);
						mTan = GameObject.Find("parallelogram").GetComponent<TanPiece>();
						mTanPieces.Add(mTan.name, mTan);

						thePuzzleDrawer = GameObject.Find("PuzzleDrawer").GetComponent<PuzzleDrawer>();
						thePuzzleDrawer.ShowHint(Magic.TanIndex.ParallelogramIndex, true);
					}
				}
				else
				{
					// The second finger fades out once PuzzleScene.WTF_THIS_IS_A_HACK is set, and
					// even_more_of_a_hack makes this happen only once.
					if (!even_more_of_a_hack && PuzzleScene.WTF_THIS_IS_A_HACK)
					{
						mFingerTwo.LerpColorTo(Color.clear, 0.25f);
						even_more_of_a_hack = true;
					}

					bool activeTan = false;
					// this is how we render outlines until complete
					foreach (KeyValuePair<string, TanPiece> pair in mTanPieces)
					{
						if (pair.Value.IsActive)
						{
							mCurrentActive = pair.Value;
							activeTan = true;
						}
					}
					if (!activeTan)
					{
						mCurrentActive = null;
					}
					// On a change, the old piece's outline is hidden before the new one is shown.
					if (mPreviousActive != mCurrentActive)
					{
						if (mPreviousActive != null)
						{
							EnableGuide(false, mPreviousActive.name);
						}
						if (mCurrentActive != null)
						{
							EnableGuide(true, mCurrentActive.name);
						}
						mPreviousActive = mCurrentActive;
					}
				}
				break;
			
			default:
				break;
		}
	}
	/// <summary>
	/// Shows or hides the drawer's hint for the piece with that GameObject name, and does nothing
	/// for an unknown name. thePuzzleDrawer is set only once the Square step has found its pieces.
	/// </summary>
	private void EnableGuide(bool enable, string key)
	{
		switch (key)
		{
			case "largeTriangleOne":
				thePuzzleDrawer.ShowHint(Magic.TanIndex.LargeTwoIndex, enable);
				break;
			case "largeTriangleTwo":
				thePuzzleDrawer.ShowHint(Magic.TanIndex.LargeOneIndex, enable);
				break;
			case "mediumTriangle":
				thePuzzleDrawer.ShowHint(Magic.TanIndex.MediumIndex, enable);
				break;
			case "smallTriangleOne":
				thePuzzleDrawer.ShowHint(Magic.TanIndex.SmallOneIndex, enable);
				break;
			case "smallTriangleTwo":
				thePuzzleDrawer.ShowHint(Magic.TanIndex.SmallOneIndex, enable);
				break;
			case "square":
				thePuzzleDrawer.ShowHint(Magic.TanIndex.SquareIndex, enable);
				break;
			case "parallelogram":
				thePuzzleDrawer.ShowHint(Magic.TanIndex.ParallelogramIndex, enable);
				break;
		}
	}

	public override void HandleGesture(Gesture g)
	{
		base.HandleGesture(g);

		// advancing after complete
		if (mTutorialDone && g.Is(Gesture.Type.Tap))
		{
			SceneManager.Instance.PushSceneByName("MainMenu", false);
		}
	}

	/// <summary>
	/// Only the square puzzle goes through the base completion; the tutorial puzzles just start the
	/// delayed switch below.
	/// </summary>
	public override void SetPuzzleComplete(HardCodedPuzzle puzzle)
	{
		// analytics
		if (SaveManager.TheSave.GetStarCount() == 0)
		{
			const string EVENT_NAME = "FirstTimeUser";
			Dictionary<string, object> d = new Dictionary<string, object>();
			d.Add("Step", puzzle.Key + "Complete");
			Analytics.CustomEvent(EVENT_NAME, d);
		}

		if (puzzle.Key == Magic.SquarePuzzleKey)
		{
			base.SetPuzzleComplete(puzzle);
			Magic.HACK_tutJustCompleted = true;
			mShouldShowFingerTwo = true;

			// This check runs after base.SetPuzzleComplete has returned, so it reads the star
			// count as it stands after that call.
			if (SaveManager.TheSave.GetStarCount() == 1)
			{
				const string EVENT_NAME = "FirstTimeUser";
				Dictionary<string, object> d = new Dictionary<string, object>();
				d.Add("Step", puzzle.Key + "Complete");
				Analytics.CustomEvent(EVENT_NAME, d);
			}
		}
		if (puzzle.Key == Magic.SquarePuzzleKey)
		{
			mTutorialDone = true;
		}

		mPuzzleCompleteInProgress = true;
		mFinishedPuzzle = puzzle;
		// Other puzzles are covered by a blackout, which FinishPuzzleComplete lifts after popping
		// them; the square puzzle stays on screen.
		if (mFinishedPuzzle.Key != Magic.SquarePuzzleKey)
		{
			FullScreenBlackout.TheBlackerOuter.Blackout(true, 0.25f);
		}
	}

	/// <summary>
	/// Does one-off setup for the step being entered, then makes it current; clearing mTan makes
	/// the next step look up the parallelogram by name again.
	/// </summary>
	void AdvanceState()
	{
		switch (mNextState)
		{
			case TutorialState.Drag:
				mDragClickSpring.DesiredPosition = DRAG_CLICK_POSITION;
				mDragArrowSpring.DesiredPosition = DRAG_ARROW_POSITION;
				mTan = null;
				break;

			case TutorialState.Rotate:
				// Moves the click spring's target 100 units right of the icon and hides the icon
				// at once.
				mDragClickSpring.DesiredPosition = mLeftClick.transform.position + new Vector3(100.0f, 0.0f, 0.0f);
				mLeftClickLerper.LerpColorTo(Color.clear, 0.0f);
				mTan = null;
				break;

			case TutorialState.Flip:
				mRightClick.color = Color.clear;
				mFinger.LerpColorTo(Color.clear, 0.0f);
				mTan = null;
				break;

			case TutorialState.Square:
				break;

		}
		mCurrentState = mNextState;
	}

	/// <summary>
	/// The finished puzzle is popped before the next one is pushed, so the new puzzle sits directly
	/// above this level. Its key then selects the next puzzle, the progress text and the next step.
	/// </summary>
	private void FinishPuzzleComplete()
	{
		if (mFinishedPuzzle.Key != Magic.SquarePuzzleKey)
		{
			SceneManager.Instance.PopScene();
			FullScreenBlackout.TheBlackerOuter.Blackout(false, 0.25f);
		}

		switch (mFinishedPuzzle.Key)
		{
			case "dragTutorial":
				PuzzleCreatorOptions.Instance.SetOptions(new RotateTutorialPuzzle(), PlayerPrefs.GetString("TanColor"), PuzzleScene.PuzzleMode.Tutorial);
				SceneManager.Instance.PushSceneByName("Puzzle", false);
				CompletionFraction.text = "2/3";
				mNextState = TutorialState.Rotate;
				break;
			case "rotateTutorial":
				// The third puzzle runs in normal mode rather than tutorial mode.
				PuzzleCreatorOptions.Instance.SetOptions(new Convex00(), PlayerPrefs.GetString("TanColor"), PuzzleScene.PuzzleMode.Normal);
				SceneManager.Instance.PushSceneByName("Puzzle", false);
				CompletionFraction.text = "3/3";
				mNextState = TutorialState.Square;
				break;
			case "flipTutorial":
				PuzzleCreatorOptions.Instance.SetOptions(new Convex00(), PlayerPrefs.GetString("TanColor"), PuzzleScene.PuzzleMode.Normal);
				SceneManager.Instance.PushSceneByName("Puzzle", false);
				CompletionFraction.text = "3/3";
				mNextState = TutorialState.Square;
				break;
			default:
				break;
		}
	}
}
