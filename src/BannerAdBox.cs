/*
 * Slides this object between its starting position and a DPI-scaled raised position by steering a
 * spring that follows BannerAdController.BannerShown each frame.
 */
using UnityEngine;

public class BannerAdBox : MonoBehaviour {
	
	Vector3 originalPosition;
	Vector3 onPosition;
	bool up = false;
	Spring mSpring = new Spring();
	// Use this for initialization
	void Start () {
		mSpring.DesiredPosition = transform.position;
		originalPosition = transform.position;
		Debug.Log(Screen.dpi + "DPI");
		// A DPI over 400, or an unknown DPI of 0, clamps to 1; 320 DPI gives 0.8, a height of 36
		// and a raised y of 0.36.
		float scaleFactor = Screen.dpi/(400);
		if (scaleFactor > 1 || scaleFactor <= 0) {
			scaleFactor = 1.0f;
		}
		tk2dSprite mainSprite = GetComponent<tk2dSprite>();
		BoxCollider2D boxCollider = GetComponent<BoxCollider2D>();
		transform.localScale = new Vector3(64 * 10, 9 * 10 * scaleFactor / 2, 1);
		onPosition = new Vector3(640f/100, (float) 90 * scaleFactor / 200, 0);
	}
	
	// Update is called once per frame
	void Update () {
		// The up flag retargets the spring only when BannerShown changes.
		if (BannerAdController.BannerShown == true && !up) {
			mSpring.DesiredPosition = onPosition;
			up = true;
		} else if (BannerAdController.BannerShown == false && up) {
			mSpring.DesiredPosition = originalPosition;
			up = false;
		}
		transform.position = mSpring.GetNextPosition(transform.position);
	}
}
