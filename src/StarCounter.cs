/*
 * Slides the on-screen star total with a spring between an off-screen position and a menu or level
 * position, and shows the saved star count when brought on. TransitionOn picks the target from the
 * first non-overlay scene, and TransitionOff sends the total back off. Update moves it one spring
 * step each frame.
 */
using UnityEngine;

public class StarCounter : MonoBehaviour {

	public static StarCounter TheStarCounter;
	public tk2dTextMesh StarCount;
	public Transform StarRoot;
	Spring mStarSpring = new Spring();
	Vector3 mMainPosition = new Vector3(-1.21f, 2.488f, 1f);
	Vector3 mLevelPosition = new Vector3(-1.21f, .5f, 1f);
	Vector3 mBasePosition;

	public Vector3 OffPosition;

	public Vector3 OnPosition
	{ get{return mBaseWorld;} }

	Vector3 mBaseWorld;

	void OnEnable()
	{
		TheStarCounter = this;
	}

	// Use this for initialization
	void Start () {

		// Recorded before the counter moves off screen, so OnPosition is where the counter sits
		// when shown; StarObject flies stars there.
		mBaseWorld = transform.position;
		mBasePosition = transform.localPosition;

		mStarSpring.DesiredPosition = OffPosition;

		transform.localPosition = OffPosition;
		
	}
	
	// Update is called once per frame
	void Update () {

		transform.localPosition = mStarSpring.GetNextPosition(transform.localPosition);
		
	}

	public void TransitionOn()
	{
		Scene firstNonOverlay = SceneManager.Instance.GetFirstNonOverlay();

		if(firstNonOverlay == null || firstNonOverlay as MainMenuScene != null)
		{
			mStarSpring.DesiredPosition = mMainPosition;
		}
		else
		{
			mStarSpring.DesiredPosition = mLevelPosition;
		}

		int starCount = SaveManager.TheSave.GetStarCount();
		// Pads to three digits: 7 shows 007, 42 shows 042 and 123 shows 123.
		if(starCount < 10)
		{
		StarCount.text = "00" + starCount;
		}
		else if(starCount < 100)
		{
			StarCount.text = "0" + starCount;
		}
		else
		{
			StarCount.text = string.Empty + starCount;
		}
	}

	public void TransitionOff()
	{
		mStarSpring.DesiredPosition = OffPosition;
	}
}
