/*
 * Captures the screen for scene transitions. CaptureScreen only sets a flag; the camera's next
 * post-render copies its pixels into a texture and shows it on TransitionRenderer, centered on the
 * screen extents. It then sets that object's spring target 15 units to the left.
 */
using UnityEngine;

public class TransitionCapturer : MonoBehaviour {

	public static TransitionCapturer TheTransitionCapturer;

	Texture2D mTexture;
	public MeshRenderer TransitionRenderer;

	tk2dCamera mCamera;

	bool mRendered = false;

	bool mShouldCapture;


	void OnEnable() {

		// The static refers to the most recently enabled instance.
		TheTransitionCapturer = this;
	}



	// Use this for initialization
	void Start () {

		mCamera = GetComponent<tk2dCamera>();
		Debug.Log(mCamera.ScreenCamera.pixelRect);
		// The texture size is fixed from the camera's pixel rect at start.
		mTexture = new Texture2D((int)mCamera.ScreenCamera.pixelRect.width, (int)mCamera.ScreenCamera.pixelRect.height);

		TransitionRenderer.gameObject.SetActive(false);

	}

	void OnPostRender() {

		if (mShouldCapture) {
			mTexture.ReadPixels(mCamera.ScreenCamera.pixelRect, 0, 0);
			mTexture.Apply();
			TransitionRenderer.material.mainTexture = mTexture;
			TransitionRenderer.gameObject.SetActive(true);
			TransitionRenderer.transform.position = new Vector3((mCamera.ScreenExtents.xMax / 2) + (mCamera.ScreenExtents.xMin / 2), (mCamera.ScreenExtents.yMax / 2) + (mCamera.ScreenExtents.yMin / 2), TransitionRenderer.transform.position.z);


			TransitionRenderer.GetComponent<TransitionTexture>().TransitionSpring.DesiredPosition = TransitionRenderer.transform.position - new Vector3(15f, 0f);
			// Clearing the flag limits each request to one capture.
			mShouldCapture = false;

		}

	}


	public void CaptureScreen() {
		mShouldCapture = true;
	}
}
