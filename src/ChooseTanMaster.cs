/*
 * Runs a color-picker panel that slides on and off screen by spring, with an icon row that can be
 * dragged sideways. SwitchColor stores the picked color in PlayerPrefs, resizes the old and new
 * buttons and logs an analytics event when the color changes. Each fixed update moves the panel
 * and the icon row toward their spring targets. It then adjusts the row's target when the
 * collider's edges pass the left or right bound transforms.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.Analytics;

	public class ChooseTanMaster : SceneObject {

		Spring mSpring = new Spring();

		void OnEnable() {

			// Seeds TanColor on first run only; an existing choice is kept.
			if (!PlayerPrefs.HasKey("TanColor")) {
				PlayerPrefs.SetString("TanColor", "OrangeTans");
			}

			// Forces z to 4 and makes the current spot the spring's target, so the panel stays put
			// until TransitionOn or TransitionOff changes it.
			transform.position = new Vector3(transform.position.x, transform.position.y, 4f);
			mSpring.DesiredPosition = transform.position;

			mIconBaseSpring.DesiredPosition = IconBase.transform.localPosition;
			mCollider = GetComponent<BoxCollider2D>();
		}

		protected override void OnStart ()
		{
			base.OnStart ();


		}

		
		TanColorButton mCurrentButton;
		public void SwitchColor(TanColorButton tcb) {
			if (mCurrentButton != null) {
				mCurrentButton.ScaleTo(0.75f);
			}
			// The event fires only when switching from an existing button to a different color;
			// the first pick or re-tapping the same color logs nothing.
			if (mCurrentButton != null &&  mCurrentButton.TanColor != tcb.TanColor) {

				var eventName = "Skin";
				var dict = new Dictionary<string, object>();
				dict.Add("Switched", tcb.TanColor);

				Analytics.CustomEvent(eventName, dict);
			}

			PlayerPrefs.SetString("TanColor", tcb.TanColor);

			mCurrentButton = tcb;
			
			// The chosen button is enlarged only once the player has at least one star; with zero
			// stars it keeps its current scale.
			if (SaveManager.TheSave.GetStarCount() >= 1) {
				mCurrentButton.ScaleTo(1.25f);
			}


		}


		float mOffY = -2f;

		public float OnY;

		public GameObject IconBase;

		public Transform RightBounds;
		public Transform LeftBounds;

		Spring mIconBaseSpring = new Spring();
		BoxCollider2D mCollider;

		protected override void OnFixedUpdate ()
		{
			transform.localPosition = mSpring.GetNextPosition(transform.localPosition);

			IconBase.transform.localPosition = mIconBaseSpring.GetNextPosition(IconBase.transform.localPosition);

			// If the left bound lies right of the collider's left edge in world space, the row's
			// target x is set to that edge in local units.
			if (LeftBounds.transform.position.x > transform.position.x + mCollider.offset.x - mCollider.size.x / 2.0f) {
				mIconBaseSpring.DesiredPosition = new Vector3(mCollider.offset.x - mCollider.size.x / 2.0f, mIconBaseSpring.DesiredPosition.y, IconBase.transform.localPosition.z);
			}
			if (RightBounds.transform.position.x < transform.position.x + mCollider.offset.x + mCollider.size.x / 2.0f) {
				// Shifts the row's target right by the overshoot of the collider's right edge past
				// the right bound, e.g. edge at 3.5 and bound at 3 adds 0.5.
				mIconBaseSpring.DesiredPosition = IconBase.transform.localPosition + (new Vector3(transform.position.x + mCollider.offset.x + mCollider.size.x / 2.0f - RightBounds.transform.position.x, 0.0f, 0.0f));
			}
		}

		public void TransitionOn() {
			mSpring.DesiredPosition = new Vector3(transform.localPosition.x, OnY, 4f);
		}

				

		public void  TransitionOff() {
			mSpring.DesiredPosition = new Vector3(transform.localPosition.x, mOffY, 4f);
		}

		public override bool OnDrag (Vector2 position, Vector2 delta)
		{

			// A drag moves only the row's target, and only horizontally; the fixed update then
			// eases the row there.
			mIconBaseSpring.DesiredPosition = mIconBaseSpring.DesiredPosition +   new Vector3(delta.x, 0.0f, 0.0f);

			return true;
		}
	}
