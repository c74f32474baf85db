/*
 * The time-attack level screen. On enable it registers itself as the shared instance and indexes
 * the puzzles from six sets by key. On start it shows the time-attack puzzles in the selector.
 * Each time it gains focus, the next update locks the gold and silver buttons or, once every
 * time-attack puzzle is complete, scores them through the sorter and unlocks them with progress
 * counts.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

using DarkTonic.MasterAudio;

public class TimeAttackLevel:Level {
	public enum CompletionLevel{
		None, Silver, Gold
	}

	public TimeAttackButton SilverButton;
	public TimeAttackButton GoldButton;
	public tk2dTextMesh Score;
	/// <summary>
	/// Static, so the most recently enabled level replaces any earlier one.
	/// </summary>
	public static TimeAttackLevel TimeAttackResources;

	private bool mMustUpdateButtons;
	private float mIconUnit = .5f;
	/// <summary>
	/// Converts a 200-pixel gap into meters.
	/// </summary>
	private float mIconSpacing = 200 / Magic.PIXELS_TO_METERS;

	public SortedList<string, HardCodedPuzzle> HardCodedPuzzleMap = new SortedList<string, HardCodedPuzzle>();

	private HardCodedPuzzle[][] MasterPuzzleList = new HardCodedPuzzle[][]{
		Magic.OceanPuzzles, 
		Magic.AlphabetPuzzles, 
		Magic.TimeAttackPuzzles,
		Magic.ItalyPuzzles,
		Magic.FarmPuzzles,
		Magic.ConvexPuzzles
	};

	private List<string> mSilverCandidate = new List<string>();
	private List<string> mGoldCandidate = new List<string>();
	
	protected override void OnOnEnable(){
		base.OnOnEnable ();
		TimeAttackLevel.TimeAttackResources = this;

		// When a key appears in more than one set, the first set in this order keeps it and later
		// duplicates are skipped. Re-enabling adds no duplicates either.
		foreach( HardCodedPuzzle[] array in MasterPuzzleList ){
			foreach( HardCodedPuzzle puzzle in array ){
				if(!HardCodedPuzzleMap.ContainsKey(puzzle.Key)){
					HardCodedPuzzleMap.Add(puzzle.Key, puzzle);
				}
			}
		}

		mBannerAdBottom = false;
	}

	protected override void OnStart(){
		base.OnStart ();
		// The selector is given only the time-attack set, not the full map built on enable.
		PuzzleSelect.PuzzleSelectOptions options = new PuzzleSelect.PuzzleSelectOptions( 
			Magic.TimeAttackPuzzles, mIconUnit, mIconSpacing);
		puzzleSelect.SetOptions(options);
		MasterAudio.TriggerPlaylistClip("timeAttackLoop");
	}
	
	protected override void OnUpdate(){
		base.OnUpdate ();
		
		// The flag turns this into a one-time refresh after each focus gain rather than work on
		// every frame.
		if( mMustUpdateButtons ){
			bool allOneStarsComplete = true;
			
			// An empty time-attack set leaves the check true, so the buttons unlock.
			foreach(HardCodedPuzzle puzzle in Magic.TimeAttackPuzzles){
				if( !SaveManager.TheSave.GetPuzzleComplete(puzzle.Key) ){
					allOneStarsComplete = false;
					break;
				}
			}

			if( allOneStarsComplete ){
				// Both candidate lists are cleared and passed to the buttons as they are. The
				// buttons keep references to these same list objects.
				mGoldCandidate.Clear();
				mSilverCandidate.Clear();

				int goldObtained = 0;
				int potentialGold = 0;
				int silverObtained = 0;
				int potentialSilver = 0;

				TimeAttackSorter.TheSorter.SortandScore();

				goldObtained = TimeAttackSorter.TheSorter.goldObtained;
				potentialGold = TimeAttackSorter.TheSorter.potentialGold;
				silverObtained = TimeAttackSorter.TheSorter.silverObtained;
				potentialSilver = TimeAttackSorter.TheSorter.potentialSilver;

				Score.text = TimeAttackSorter.TheSorter.ScoreString;

				// SortandScore must run before the counts and score string are read, since they
				// are taken from the sorter afterwards.
				GoldButton.SetMode(TimeAttackButton.Mode.Gold, goldObtained, potentialGold, mGoldCandidate );
				SilverButton.SetMode(TimeAttackButton.Mode.Silver, silverObtained, potentialSilver, mSilverCandidate );
			}
			else{
				// Locked buttons get zero counts and a null list, which the button ignores in
				// Locked mode.
				GoldButton.SetMode(TimeAttackButton.Mode.Locked, 0, 0, null );
				SilverButton.SetMode(TimeAttackButton.Mode.Locked, 0, 0, null );
			}
			
			mMustUpdateButtons = false;
		}
	}
	
	public override void OnLoseFocus(){
		base.OnLoseFocus ();
		GoldButton.TransitionOff();
		SilverButton.TransitionOff();
		Score.gameObject.SetActive(false);
	}
	
	public override void OnGainFocus(){
		base.OnGainFocus ();
		// Only raises the flag. The buttons are refreshed on the next update, while they slide on
		// now.
		mMustUpdateButtons = true;
		GoldButton.TransitionOn();
		SilverButton.TransitionOn();
		Score.gameObject.SetActive(true);
	}
}
