/*
 * Shows a pulsing arrow only when the saved star count is exactly one. It alternates the pulse
 * direction each second by shifting the ease start and flipping the sign of its change.
 */
using UnityEngine;

public class PointingArrow : MonoBehaviour {
	
	private float switchElapsed = 0;
	private float switchThreshold = 1;

	private float easeInterval = .2f;
	private float easeFrom = 1;

	void Start () {
		// For any other star count the whole object is disabled, so Update never runs.
		if( SaveManager.TheSave.GetStarCount() != 1 ){
			gameObject.SetActive(false);
		}
	}

	void Update () {
		float scale = 0;
		
		switchElapsed += Time.deltaTime;
		
		// The first argument is elapsed time; 1 and 0.2 are passed in the start and change
		// positions, and the last argument is the one-second period.
		scale = Easer.SinusoidalEase( switchElapsed, easeFrom, easeInterval, switchThreshold );
		
		transform.localScale = new Vector3( scale , scale, 1 );
		
		if( switchElapsed > switchThreshold ){
			// Restarting at this frame's delta keeps the frame's time instead of dropping it. With
			// 1 and 0.2 the start then alternates 1, 1.2, 1 while the change alternates 0.2, -0.2.
			switchElapsed = Time.deltaTime;
			easeFrom += easeInterval;
			easeInterval *= -1;
		}
	}
}
