using UnityEngine;

public class BlackBackDrop : MonoBehaviour {
	tk2dSprite mSprite;
	ColorLerp mLerp;
	// Use this for initialization
	void Start () {
		mSprite = GetComponent<tk2dSprite>();
		mLerp = GetComponent<ColorLerp>();
		
		// Starts fully clear, then fades to 65% black over 3 seconds.
		mLerp.LerpColorTo(Color.clear, 0.0f);
		mLerp.LerpColorTo(new Color(0.0f,0.0f,0.0f,0.65f), 3.0f);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
