/*
 * Base scene for a level screen with a puzzle picker. Focus changes only raise flags: gaining
 * focus requests a populate, done by the next update or gesture, and losing focus requests a
 * depopulate. SetPuzzleComplete records the finished puzzle's key and starts a star timer. Once
 * Magic.ShowStarTime has passed, the next gesture calls the virtual DisplayPuzzleReward, which
 * subclasses override. Gaining focus also shows an interstitial ad and hides the banner.
 */
using UnityEngine;

public class Level : Scene {

	// Public Data Members
	// ===================
	// ===================

	public PuzzleSelect puzzleSelect;


	// Private Data Members
	// ====================
	// ====================

	bool mShouldPopulatePuzzleSelect = true;
	bool mShouldDepopulatePuzzleSelect = false;
	bool mWaitingToShrinkStar = false;

	StarObject mStarObject = null;
	float mShowStarElapsed = 0f;
	float mShowStarThreshold = Magic.ShowStarTime;

	GameObject backButton;

	bool mShouldShowBanner = false;
	/// <summary>
	/// Together with mShouldPopulatePuzzleSelect, limits the update path to one populate per focus
	/// gain; HandleGesture does not check it.
	/// </summary>
	bool mFirstTime = true;
	protected bool mBannerAdBottom = true;
	bool mShowInterstitialOnTap = false;

	protected string mNextRewardID;

	// ========

	protected override void OnStart ()
	{
		base.OnStart ();

		backButton = GameObject.Find("BackButton");
		if (backButton != null) {
			backButton.GetComponent<BackButton>().IsLevelBackButton = true;
		}
		
		mStarObject = StarObject.TheStar;
	}

	public override void OnGainFocus ()
	{
		base.OnGainFocus ();

		if (backButton != null) {
			backButton.SetActive(true);
		}

		mShouldPopulatePuzzleSelect = true;
		mShouldShowBanner = true;
		mFirstTime = true;

		// A reward key from a completed puzzle is shown again on each focus gain, since this class
		// never clears mNextRewardID.
		if (mNextRewardID != null) {
			DisplayPuzzleReward();
		}

		if (InterstitialAdController.InterstitialAd != null) {
			InterstitialAdController.InterstitialAd.ShowInterstitial();
		}
		if (BannerAdController.BannerAd != null) {
			BannerAdController.BannerAd.HideBanner();
		}
	}

	public override void OnLoseFocus ()
	{
		base.OnLoseFocus ();

		if (backButton != null) {
			backButton.SetActive(false);
		}

		mShouldDepopulatePuzzleSelect = true;
	}

	protected override void OnUpdate ()
	{
		base.OnUpdate ();
		
		// Populate takes priority in a frame; a pending depopulate waits until no populate is due.
		if (mShouldPopulatePuzzleSelect && puzzleSelect != null && mFirstTime) {
			puzzleSelect.Populate();
			mShouldPopulatePuzzleSelect = false;
			mFirstTime = false;

			if (mShowInterstitialOnTap && !(this is TutorialLevel)) {
				InterstitialAdController.InterstitialAd.ShowInterstitial();
				mShowInterstitialOnTap = false;
			}
		}
		else if (mShouldDepopulatePuzzleSelect && puzzleSelect != null) {
			puzzleSelect.Depopulate();
			mShouldDepopulatePuzzleSelect = false;
		}


		if (mWaitingToShrinkStar) {
			// The star timer advances only in updates, but only a gesture can end it, so the
			// reward waits for the player's next touch after the delay.
			mShowStarElapsed += Time.deltaTime ;
		}
	}

	// HandleGesture
	// -------------

	public override void HandleGesture (Gesture gesture)
	{
		base.HandleGesture (gesture);
		
		if (mShouldPopulatePuzzleSelect && puzzleSelect != null) {
			puzzleSelect.Populate();
			mShouldPopulatePuzzleSelect = false;
		}
		

		// Star
		if (mWaitingToShrinkStar && mShowStarElapsed > mShowStarThreshold) {
			mWaitingToShrinkStar = false;
			mShowStarElapsed = 0f;
			DisplayPuzzleReward();
		}

		if (BannerAdController.BannerAd != null) {
			BannerAdController.BannerAd.HideBanner();
		}
	}
	// -------------
	// -------------

	public virtual void DisplayPuzzleReward () {

	}


	public virtual void SetPuzzleComplete (HardCodedPuzzle puzzle) {

		mNextRewardID = puzzle.Key;
		mWaitingToShrinkStar = true;
		mShowStarElapsed = 0f;
	}

	/// <summary>
	/// Pushes MainMenu and hides the banner, then returns false.
	/// </summary>
	public override bool HandleBackButton ()
	{
		bool handled = false;

		SceneManager.Instance.PushSceneByName("MainMenu", false);

		if (BannerAdController.BannerAd != null) {
			BannerAdController.BannerAd.HideBanner();
		}

		return handled;
	}
}
