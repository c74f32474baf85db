/*
 * An overlay scene whose hint menu slides by spring to the origin when it gains focus and back to
 * its starting spot when it loses focus. It labels the save's hint count, or ∞ with unlimited
 * hints. With unlimited hints each update also hides the video hint, infinite-hints and video icon
 * objects.
 */
using UnityEngine;

	public class HintScene : Scene {

		// Public Data Members
		// ===================
		// ===================

		public Transform HintMenuRoot;
		public tk2dTextMesh HintPoints;
		public GameObject VideoHintButton, InfiniteHintsButton, VideoIcon;

		// Private Data Members
		// ===================
		// ===================

		Spring mMenuSpring = new Spring();
		Vector3 mBasePosition = Vector3.zero;


		// Constructors
		// ============
		// ============
		public HintScene() : base() {
			mIsOverlay = true;
		}



		// Functions
		// =========
		// =========


		protected override void OnStart ()
		{
			base.OnStart ();

			// The start position is the rest spot OnLoseFocus returns the menu to.
			mBasePosition = HintMenuRoot.position;

			if (BannerAdController.BannerAd != null) {
				BannerAdController.BannerAd.HideBanner();
			}

		}

		// OnGainFocus
		// -----------
		public override void OnGainFocus() {
			base.OnGainFocus();

			if (SaveManager.TheSave != null) {
				if (SaveManager.TheSave.GetUnlimitedHInts()) {
					// While a save exists, this label is replaced on the next update by the
					// shorter "x" form.
					HintPoints.text = "hint points : " + "∞";
				} else {
					HintPoints.text = "hint points : " + SaveManager.TheSave.GetHintCount(); 
				}
			}
			
			mMenuSpring.DesiredPosition = Vector3.zero;
		}
		// -----------
		// -----------

		// OnLoseFocus
		// -----------
		public override void OnLoseFocus() {
			base.OnLoseFocus();

			mMenuSpring.DesiredPosition = mBasePosition;
		}
		// -----------

		// Update
		// ------
		protected override void OnUpdate() {
			base.OnUpdate();


			HintMenuRoot.transform.position = mMenuSpring.GetNextPosition(HintMenuRoot.transform.position);

			if (SaveManager.TheSave != null) {
				if (SaveManager.TheSave.GetUnlimitedHInts()) {
					HintPoints.text = "x " + "∞";
					VideoHintButton.SetActive(false);
					InfiniteHintsButton.SetActive(false);
					VideoIcon.SetActive(false);
					
					
				}
				
				else {
					HintPoints.text = "x " + SaveManager.TheSave.GetHintCount(); 
				}
			}
		}
		// ------

	}
