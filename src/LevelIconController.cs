/*
 * A level-select icon that, at start, counts its level's completed puzzles and shows either a lock
 * with the star count needed or a completed/total label. Each fixed update fades the lock and its
 * number in as the lock nears a point half a screen width right of the camera. A tap on an
 * unlocked icon pushes the level scene and sets the root camera's offset to the icon. It also
 * plays the tap sound and saves the level name as LastLevel.
 */
using UnityEngine;
using System.Collections.Generic;

public class LevelIconController : SceneObject {


	/// <summary>
	/// Keys must match SceneToLoadName values; OnStart indexes the map directly, so an unknown name
	/// throws KeyNotFoundException.
	/// </summary>
	public Dictionary<string, HardCodedPuzzle[]> mPuzzlesMap = new Dictionary<string, HardCodedPuzzle[]>() {
		{Magic.TutorialLevel, Magic.TutorialPuzzles},
		{Magic.OceanLevel, Magic.OceanPuzzles},
		{Magic.AlphabetLevel, Magic.AlphabetPuzzles},
		{Magic.EgyptLevel, Magic.EgyptPuzzles},
		{Magic.FarmLevel, Magic.FarmPuzzles},
		{Magic.TimeAttackLevel, Magic.TimeAttackPuzzles},
		{Magic.BuildingsLevel, Magic.ItalyPuzzles},
		{Magic.ConvexLevel, Magic.ConvexPuzzles},
	};


	public string SceneToLoadName;
	public RootMenuCameraController mCameraController;
	public tk2dTextMesh CompleteCount;
	public tk2dSprite Lock;
	public tk2dSprite Icon;
	public int UnlockCount;
	public tk2dTextMesh UnlockIndicator;

	int mDragCounter;
	
	private Vector3 lastPosition;										// Previous position of finger
	private Vector3	deltaCounter;										// Accumulates delta repeatedly
	private bool mDragging = false;

	tk2dCamera camera;

	bool mClickable = true;

	// Use this for initialization
	protected override void OnStart () {
		base.OnStart ();


		int complete = 0;

		foreach(HardCodedPuzzle puzzle in mPuzzlesMap[SceneToLoadName]) {
			if (SaveManager.TheSave.GetPuzzleComplete(puzzle.Key)) {
				complete++;
			}
			
		}
		
		if (UnlockIndicator != null) {
			// Locked while stars are below UnlockCount, e.g. 3 stars with UnlockCount 5 shows 5
			// and dims the icon to quarter alpha; taps are blocked only when Icon is set.
			if (SaveManager.TheSave.GetStarCount() < UnlockCount) {
				UnlockIndicator.text = UnlockCount.ToString();
				CompleteCount.text = string.Empty;
				CompleteCount.gameObject.SetActive(false);

				if (Icon != null) {
					Icon.color = new Color(1f, 1f, 1f, 0.25f);

					mClickable = false;
				}
			}
			else {
				UnlockIndicator.text = string.Empty;
				CompleteCount.text = complete + "/" + mPuzzlesMap[SceneToLoadName].Length;
				Lock.gameObject.SetActive(false);
			}
		}
		else if (SaveManager.TheSave.GetStarCount() >= 1) {
			CompleteCount.text = "1/1";
		}
		else {
			CompleteCount.text = string.Empty;
		}

		camera = tk2dCamera.CameraForLayer(this.gameObject.layer);

	}


	protected override void OnFixedUpdate ()
	{
		if (Lock != null) {

			// Offset of the lock from the camera position shifted right by half the screen-extents
			// width.
			Vector3 diff = Lock.transform.position - (camera.transform.position + new Vector3(camera.ScreenExtents.size.x / 2.0f, 0f, 0f));

			float absX = Mathf.Abs(diff.x);

			float threshold = 5.5f;
			if (absX < threshold) {
				// Alpha falls linearly from 0.6 at zero distance to 0 at 5.5; e.g. 2.75 away gives
				// 0.3 for the lock and 0.6 for its number.
				float lerp = Mathf.Lerp(0.6f, 0, absX / threshold); 

				Lock.color = new Color(1f, 1f, 1f, lerp);
				UnlockIndicator.color = new Color(1f, 1f, 1f, lerp * 2.0f);
			} else {
				Lock.color = Color.clear;
				UnlockIndicator.color = Color.clear;
			}
		}
	}

	public override bool OnSingleTap (Gesture g)
	{
		base.OnSingleTap (g);

		if (!mClickable) {
			return true;
		}

		SceneManager.Instance.PushSceneByName(SceneToLoadName);
		RootMenuCameraController cc = GameObject.Find("SceneController").GetComponent<RootMenuCameraController>();
		cc.SetOffset(transform.position);
		GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0.5f);

		DarkTonic.MasterAudio.MasterAudio.PlaySound(Magic.TapSoundGroup);
		PlayerPrefs.SetString("LastLevel", SceneToLoadName);
		return true;
	}

}
