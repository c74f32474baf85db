/*
 * Drives a button that grants a free hint by playing a Chartboost rewarded video, limited by a
 * cooldown measured from the saved time of the last free hint. It has three visible states: Ready
 * (video cached, cooldown over), TimedOut (cooldown running, with a countdown label) and NotReady
 * (cooldown over, no video cached). OnStart picks the first state. Each update applies a changed
 * state's widget visibility, then checks that state's conditions to choose the next one, so a
 * transition shows a frame later. A tap plays the video only when one is cached and the cooldown
 * has passed.
 */
using UnityEngine;
using SmartLocalization;
using ChartboostSDK;
using System;

	public class FreeHintButton : SceneObject {

		// Public Data Members
		// ===================
		// ===================

		public tk2dSprite WatchVideoIcon;
		public tk2dTextMesh GetFreeHintText, NoAdAvailable, NextFreeHint;


		// Private Data Members
		// ====================
		// ====================

		FreeHintState mCurrentState, mNextState;

		DateTime mLastFreeHint = new DateTime();
	

		int mPressedHour, mPressedMinute;
		
		LanguageManager theLanguageManager;

		string mNextFreeHintBase;

		// Animation Variables
		// -------------------

		float scaleElapsed = 0f;
		/// <summary>
		/// Pulse settings for the video icon: every scaleThreshold seconds the ease restarts from
		/// easeFrom with change easeInterval, then the direction flips.
		/// </summary>
		float scaleThreshold = 1f;
		float easeInterval = 0.03f;
		float easeFrom = 1f;

		// Other
		// -----

		bool mHasChartboost;

		// Monobehaviour
		// =============
		// =============

		// Start
		// -----
		protected override void OnStart() {

			theLanguageManager = LanguageManager.Instance;

			bool canTap = CheckTimer();

			GetFreeHintText.text = theLanguageManager.GetTextValue("Hint.GetFree");
			NoAdAvailable.text = theLanguageManager.GetTextValue("Hint.NoAd");
			mNextFreeHintBase = theLanguageManager.GetTextValue("Hint.NextFree");


			// Without a cached video the button starts TimedOut or NotReady depending on the
			// cooldown; with one it starts TimedOut or Ready.
			if (!Chartboost.hasRewardedVideo(CBLocation.MainMenu)) {
				if (!canTap) {
					mNextState = FreeHintState.TimedOut;
				} else {
					mNextState = FreeHintState.NotReady;
				}
			}
			else {
				if (!canTap) {
					mNextState = FreeHintState.TimedOut;
				} else {
					mNextState = FreeHintState.Ready;
				}
			}

		}
		// -----


		// Update
		// ------
		protected override void OnUpdate() {
			base.OnUpdate();

			// mCurrentState starts as None, the enum default, so the first update after a state is
			// chosen always applies its widget visibility; later passes run only on a change.
			if (mNextState != mCurrentState) {
				switch (mNextState) {
				case FreeHintState.Ready:
					GetFreeHintText.gameObject.SetActive(true);
					WatchVideoIcon.gameObject.SetActive(true);
					NoAdAvailable.gameObject.SetActive(false);
					NextFreeHint.gameObject.SetActive(false);
					GetFreeHintText.text = theLanguageManager.GetTextValue("Hint.GetFree");
					break;
				case FreeHintState.TimedOut:
					NextFreeHint.gameObject.SetActive(true);
					GetFreeHintText.gameObject.SetActive(false);
					WatchVideoIcon.gameObject.SetActive(false);
					NoAdAvailable.gameObject.SetActive(false);
					break;
				case FreeHintState.NotReady:
					NoAdAvailable.gameObject.SetActive(true);
					// Entering NotReady asks Chartboost to cache a rewarded video, once per entry,
					// so the state can move on when hasRewardedVideo turns true.
					Chartboost.cacheRewardedVideo(CBLocation.MainMenu);
					GetFreeHintText.gameObject.SetActive(false);
					WatchVideoIcon.gameObject.SetActive(false);
					NextFreeHint.gameObject.SetActive(false);
					break;

				case FreeHintState.None:
					Debug.Log("State should not be none.");
					break;
				}
				mCurrentState = mNextState;
			}

			switch (mCurrentState) {

			case FreeHintState.Ready:
				if (!Chartboost.hasRewardedVideo(CBLocation.MainMenu)) {
					mNextState = FreeHintState.NotReady;
				}

				// The cooldown check runs after the video check, so when both fail the next state
				// is TimedOut.
				if (!CheckTimer() ) {
					mNextState = FreeHintState.TimedOut;
				}

				// Animate
				float newScale = 0f;

				scaleElapsed += Time.deltaTime;
				newScale = Easer.SinusoidalEase(scaleElapsed, easeFrom, easeInterval, scaleThreshold);

				// The ease's base and change alternate between (1, 0.03) and (1.03, -0.03) on
				// successive cycles, so the icon pulses back and forth across that range.
				if (scaleElapsed > scaleThreshold) {
					// Restarting at this frame's delta rather than zero keeps this frame's time in
					// the new cycle.
					scaleElapsed = Time.deltaTime;

					easeFrom += easeInterval;
					easeInterval *= -1f;
				}

				if (WatchVideoIcon != null && WatchVideoIcon.gameObject.activeInHierarchy) {
					WatchVideoIcon.scale = new Vector3(newScale, newScale, 1f);
				}
				break;
			case FreeHintState.TimedOut:
				if (CheckTimer() && Chartboost.hasRewardedVideo(CBLocation.MainMenu)) {
					mNextState = FreeHintState.Ready;
				}
				else if (CheckTimer()) {
					mNextState = FreeHintState.NotReady;
				}
				else {
						
					// Countdown is the cooldown length minus the time since the last free hint;
					// with a 30-minute cooldown and 12:20 elapsed it shows 0:17:40.
					TimeSpan timeSpan = System.DateTime.Now - SaveManager.TheSave.GetLastFreeHint();

					TimeSpan ts = new TimeSpan(0, Magic.MinutesBetweenFreeHints, 0);

					timeSpan = ts - timeSpan;

					bool padSeconds = false;
					bool padMinutes = false;

					// Minutes and seconds get a leading zero below 10 and hours do not, giving
					// e.g. 0:05:09.
					if (timeSpan.Minutes < 10) {
						padMinutes = true;
					}

					if (timeSpan.Seconds < 10) {
						padSeconds = true;
					}

					NextFreeHint.text = mNextFreeHintBase + " " + timeSpan.Hours + ":" + ((padMinutes) ? "0":"") + timeSpan.Minutes + ":" + ((padSeconds) ? "0":"") + timeSpan.Seconds;
				}
				break;
			case FreeHintState.NotReady:

				if (CheckTimer() && Chartboost.hasRewardedVideo(CBLocation.MainMenu)) {
					mNextState = FreeHintState.Ready;
				}
				else if (!CheckTimer() && Chartboost.hasRewardedVideo(CBLocation.MainMenu)) {
					mNextState = FreeHintState.TimedOut;
				}
				break;
			}

			
		}
		// -----

		// -----
		public override bool OnSingleTap (Gesture g)
		{
			base.OnSingleTap (g);

			// Play video
			if (HasRewardedVideo () && CheckTimer() ) {
				ShowRewardedVideo ();
			}

			return true;
		}
		// -----
		// ------

		// Functions
		// =========
		// =========

		bool CheckTimer() {

			bool canTap = false;

			if (SaveManager.TheSave != null) {	
				// More than the cooldown must have passed, not merely equal to it; with no save
				// loaded the timer never allows a tap.
				if ((System.DateTime.Now - SaveManager.TheSave.GetLastFreeHint()).TotalMinutes > Magic.MinutesBetweenFreeHints) {
					canTap = true;
				}
			}
		
			return canTap;
		}

		bool HasRewardedVideo() {
			bool hasVideo = false;

			if (Chartboost.hasRewardedVideo(CBLocation.MainMenu)) {
				// Latches mHasChartboost, which ShowRewardedVideo requires; nothing in this class
				// clears it.
				mHasChartboost = true;
				hasVideo = true;
			}

			return hasVideo;
		}

		void ShowRewardedVideo() {
			if (mHasChartboost) {
				Chartboost.showRewardedVideo (CBLocation.MainMenu);
			}
		}


		// =========
		// =========
		enum FreeHintState {
			None,
			NotReady,
			Ready,
			TimedOut
		}
}
