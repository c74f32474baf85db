/*
 * Holds a finished star shape handed over from a puzzle, keeps it alive across scene loads and
 * pulses its scale until RemoveStar is called. RemoveStar starts a shrink, a fade and a spring
 * move, either toward the star counter or in place. OnFixedUpdate then destroys the star two
 * seconds later and resets its state. BlockingInput is true from HandoffTanStar until RemoveStar.
 */
using UnityEngine;

public class StarObject : SceneObject {

	GameObject mBigStarObject;//m13.tan.big
	ColorLerp mBigStarColor;
	PositionLerp mBigStarPosition;
	ScaleLerp mBigStarScale;

	GameObject mSmallStarObject;//m13.tan.small
	ColorLerp mSmallStar;
	PositionLerp mSmallStarPosition;

	tk2dTextMesh mStarCounter;
	PositionLerp mStarCounterPosition;

	float mStayBigThreshold = 1f;
	Vector3 mBaseBigPosition, mBaseSmallPosition, mBaseCounterPosition;

	float mStayBigElapsed;

	float mShrinkThreshold = 2.5f;
	bool mNeedsToShrink;

	bool mNeedsToCount;

	Spring mStarSpring = new Spring();

	public static StarObject TheStar;
	float mDestroyStarThreshold = 2f;
	bool mShouldDestroy;
	float mDestroyElapsed;
	protected override void OnOnEnable ()
	{
		base.OnOnEnable ();

		TheStar = this;
	}

	// Use this for initialization
	protected override void OnStart () {

		// Sizes and places the collider to match the camera-centred area reported by
		// BoxColliderFromCamera.
		BoxCollider2D collider = GetComponent<BoxCollider2D>();
		Vector2 size;
		Vector2 Center;
		tk2dCamera cam = tk2dCamera.CameraForLayer(gameObject.layer);
		BoxColliderFromCamera.GetCenteredCollider(cam, out size, out Center);
		collider.size = size;
		collider.transform.position = new Vector3(Center.x, Center.y, transform.position.z);
	
	}

	float scaleDuration = 1.5f;
	float easeInterval = .1f;
	float easeFrom = 1f;
	float easeTo = 1.1f;
	float BIG_STAR_SHRINK_TIME = .25f;
	protected override void OnFixedUpdate () {

		if(mStarRoot != null)
		{
			bool shouldScale = true;
			// The pulse waits while any piece is still springing into place.
			for(int i = 0; i < pieces.Length; i++)
			{
				if(pieces[i].mSpringRotation || pieces[i].mSpringTranslation)
				{
					shouldScale = false;
					break;
				}
			}

			waitElapsed += Time.deltaTime;
			if(shouldScale)
			{
				if(!(mShouldDestroy && ShrinkToMiddle))
				{
					float scale = 0;
					scale = Easer.SinusoidalEase(scaleElapsed, easeFrom, easeInterval, scaleDuration);

					// After each cycle the base shifts by the interval and the interval flips
					// sign, so easeFrom runs 1, 1.1, 1.0, 1.1 while easeInterval alternates
					// between 0.1 and -0.1.
					if(scaleElapsed > scaleDuration)
					{
						scaleElapsed = 0;
						easeFrom += easeInterval;
						easeInterval *= -1;
					}

					scaleElapsed += Time.deltaTime;
					mStarRoot.transform.localScale = new Vector3(scale,scale,1);
				}
			}

		}

		if(mShouldDestroy)
		{
			mDestroyElapsed += Time.deltaTime;
			// Two seconds after RemoveStar the star is destroyed and the shrink and timer state is
			// reset for the next handoff.
			if(mDestroyElapsed > mDestroyStarThreshold)
			{
				Destroy(mStarRoot);

				mShouldDestroy = false;
				mDestroyElapsed = 0;

				// The counter is sent off unless the top scene is the main menu.
				if(!(SceneManager.Instance.Peek() as MainMenuScene != null))
				{//Destroying on the level scene, should remove the star counter
					StarCounter.TheStarCounter.TransitionOff();
				}
				mNeedsToShrink = false;
				mStarRoot = null;
				waitElapsed = 0;

			}

			if(mStarRoot != null)
			{
				// Moves the star one spring step toward the target set in RemoveStar.
				mStarRoot.transform.position = mStarSpring.GetNextPosition(mStarRoot.transform.position);
			}
		}

		if(!mNeedsToShrink && mNeedsToCount)
		{
		}
	}

	float scaleElapsed = 0f, waitDuration = 1f, waitElapsed = 0f;

	GameObject mStarRoot;

	bool mBlockingInput;
	public bool BlockingInput
	{ get{return mBlockingInput;}}

	public void HandoffTanStar(GameObject tanStar)
	{
		mStarRoot = tanStar;
		mStarRoot.transform.parent = transform;
		mStarRoot.layer = Magic.TAN_STAR_LAYER;
		mBlockingInput = true;


		//make it so that this star persists
		DontDestroyOnLoad(mStarRoot);

		Transform[] transforms = tanStar.GetComponentsInChildren<Transform>();
		pieces = tanStar.GetComponentsInChildren<TanPiece>();
		// Flattens every child to this object's depth so the star is drawn on one plane.
		foreach(Transform child in transforms)
		{
			child.position = new Vector3(child.position.x, child.position.y, transform.position.z);
		}
	}

	TanPiece[] pieces;
	public bool ShrinkToMiddle;

	public void RemoveStar()
	{
		// Runs once per star, because mNeedsToShrink stays true until the destroy step clears it.
		if(!mNeedsToShrink)
		{
			mNeedsToShrink = true;
			mBlockingInput = false;
			mShouldDestroy = true;
			mDestroyElapsed = 0f;

			if(mStarRoot != null)
			{
				if(!ShrinkToMiddle)
				{
					// Flies toward the counter's shown position but keeps the star's own depth.
					mStarSpring.DesiredPosition = new Vector3(StarCounter.TheStarCounter.OnPosition.x, StarCounter.TheStarCounter.OnPosition.y, mStarRoot.transform.position.z);
				}
				else
				{
					mStarSpring.DesiredPosition = mStarRoot.transform.position;
				}
				// The scale reaches zero in 0.55 s and the colours fade to clear over 1 s, both
				// well before the 2 s destroy.
				mStarRoot.GetComponent<ScaleLerp>().LerpScaleTo(Vector3.zero, .55f);

				ColorLerp[] piecesToFade = mStarRoot.GetComponentsInChildren<ColorLerp>();
				foreach(ColorLerp piece in piecesToFade)
				{
					piece.LerpColorTo(new Color(1,1,1,0),1f);
				}
			}
		}
	}
}
