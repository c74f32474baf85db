/*
 * Runs the ocean level: on start it sets up its puzzle selector, starts a playlist clip and logs a
 * first-visit analytics event once. It keeps the fish and boat spawners fed with the names of
 * solved puzzles. A flag is raised at start, on regaining focus and on each completed puzzle, and
 * it makes the next OnUpdate rebuild both spawner lists from saved progress. A completed puzzle
 * also starts a parade on the spawner whose list holds its key.
 */
using UnityEngine;
using System.Collections.Generic;

public class OceanLevelController : Level {
	
	
	public SceneButton returnToMainButton;
	public BoatSpawner boatSpawner;
	public FishSpawner fishSpawner;
	public WaveHandler waveHandler;
	public tk2dSprite ThePointingArrow;
	
	/// <summary>
	/// Membership in this list, not a key's prefix, routes a key: fish020 spawns as a boat, and
	/// boat018, which sits in the fish list, spawns as a fish.
	/// </summary>
	private string[] mBoatList = new string[] {
		"boat001",
		"boat002",
		"boat003",
		"boat004",
		"boat005",
		"boat006",
		"boat007",
		"boat008",
		"boat009",
		"boat010",
		"boat011",
		"boat012",
		"fish020",
		"boat013",
		"boat014",
		"boat015",
		"boat016",
		"boat017"
	};
	
	private string[] mFishList = new string[] {
		"fish001",
		"fish002",
		"fish003",
		"fish004",
		"fish005",
		"fish006",
		"fish007",
		"fish008",
		"fish009",
		"fish010",
		"fish011",
		"fish012",
		"fish013",
		"fish014",
		"fish015",
		"fish016",
		"fish017",
		"fish018",
		"fish019",
		"fish021",
		"fish022",
		"fish023",
		"fish024",
		"fish025",
		"fish026",
		"fish027",
		"boat018"
	};
	
	private float mIconUnit = 0.5f; // width in UNITS per icon
    private float mIconSpacing = 175.0f / Magic.PIXELS_TO_METERS; // horizontal spacing between icons, in units
	
	bool mShouldPopulateSpawners = true;
	// Use this for initialization
	protected override void OnStart () {
		base.OnStart ();
		PuzzleSelect.PuzzleSelectOptions options = new PuzzleSelect.PuzzleSelectOptions(Magic.OceanPuzzles, mIconUnit, mIconSpacing);
		puzzleSelect.SetOptions(options);
		DarkTonic.MasterAudio.MasterAudio.TriggerPlaylistClip("PlaylistController","dodecahedron_baby_blue");
		// The event fires only while this key is absent; setting it, even to an empty string,
		// stops the event from firing again.
		if(!PlayerPrefs.HasKey("FirstTimeOcean")) {
			PlayerPrefs.SetString("FirstTimeOcean",string.Empty);
			
			string eventName = "FirstTimeUser";
			Dictionary<string, object> eventData = new Dictionary<string, object>();
			eventData.Add("Step","OceanStage");
			UnityEngine.Analytics.Analytics.CustomEvent(eventName, eventData);
		}
	}
	protected override void OnUpdate ()
	{
		base.OnUpdate ();
		
		if(mShouldPopulateSpawners) {
			SortListsAndPopulateSpawners();
			mShouldPopulateSpawners = false;
		}
	}
	
	public override void OnGainFocus ()
	{
		base.OnGainFocus ();
		mShouldPopulateSpawners = true;
	}
	
	public override void SetPuzzleComplete (HardCodedPuzzle puzzle)
	{
		base.SetPuzzleComplete (puzzle);
		mShouldPopulateSpawners = true;
		bool boatFlag = false;
		foreach(string boatCheck in mBoatList) {
			if(boatCheck == puzzle.Key) {
				boatFlag = true;
				boatSpawner.TriggerParade(puzzle.Key);
				break;
			}
		}
		// Any key not in the boat list, including unknown ones, goes to the fish spawner.
		if(!boatFlag) {
			fishSpawner.TriggerParade(puzzle.Key);
		}
	}
	public override void OnLoseFocus ()
	{
		base.OnLoseFocus ();
		ThePointingArrow.gameObject.SetActive(false);
	}
	/// <summary>
	/// Each list is filtered by saved completion and keeps its order; SetFishList ignores an empty
	/// fish list.
	/// </summary>
	void SortListsAndPopulateSpawners() {
		
		HardCodedPuzzle[] solvedPuzzles = puzzleSelect.SolvedPuzzles;
		List<string> theSolvedFish = new List<string>();
		List<string> theSolvedBoats = new List<string>();
		
		foreach(string s in mBoatList) {
			if( SaveManager.TheSave.GetPuzzleComplete(s)) {
				theSolvedBoats.Add(s);
			}
		}
		
		foreach(string s in mFishList) {
			if(SaveManager.TheSave.GetPuzzleComplete(s)) {
				theSolvedFish.Add(s);
			}
		}
		fishSpawner.SetFishList(theSolvedFish);
		boatSpawner.SetBoatList(theSolvedBoats);
	}
}
