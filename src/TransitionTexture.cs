/*
 * Scales its object to the engine camera's screen resolution at start and each frame moves it
 * toward TransitionSpring's target, which TransitionCapturer sets after a capture.
 */
using UnityEngine;

public class TransitionTexture : MonoBehaviour {

	Texture2D mTexture;
	public Sprite TransitionSprite;
	tk2dCamera mCamera;

	public Spring TransitionSpring = new Spring();

	// Use this for initialization
	void Start () {

		mCamera = GameObject.Find("EngineCamera").GetComponent<tk2dCamera>();
		transform.localScale = new Vector3(mCamera.ScreenResolution.x, mCamera.ScreenResolution.y, 1f);
	}
	
	// Update is called once per frame
	void Update () {
	
		transform.position = TransitionSpring.GetNextPosition(transform.position);

	}
}
