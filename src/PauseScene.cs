using UnityEngine;

/// <summary>
/// Marked as an overlay, so it is drawn over the scene below it.
/// </summary>
public class PauseScene : Scene {

	// Use this for initialization
	public PauseScene () {
		mIsOverlay = true;
	}

}
