using UnityEngine;

public class InputEater : MonoBehaviour {
	// Use this for initialization
	void Start () {
		tk2dCamera tk = tk2dCamera.CameraForLayer (gameObject.layer);
		float h = tk.ScreenExtents.yMax - tk.ScreenExtents.yMin;
		float w = tk.ScreenExtents.xMax - tk.ScreenExtents.xMin;
		// Rect x and y are the minimum corner, so adding half the size centres the object; z is
		// kept unchanged.
		transform.position = new Vector3 (w / 2 + tk.ScreenExtents.x, h / 2 + tk.ScreenExtents.y, transform.position.z);
		// The Vector3 converts to Vector2, dropping z.
		GetComponent<BoxCollider2D>().size = new Vector3(w, h);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
