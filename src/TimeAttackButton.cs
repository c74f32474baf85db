/*
 * A time-attack button that slides between an on and an off position and shows progress as
 * "completed / possible". It is either locked or launches a gold or silver timed puzzle. A tap
 * that starts a puzzle fills in the puzzle options, pushes the puzzle scene and starts the
 * time-attack music.
 */
using UnityEngine;
using System.Collections.Generic;

using DarkTonic.MasterAudio;

public class TimeAttackButton : SceneObject {
	public enum Mode{
		Locked,
		Gold,
		Silver
	}
	
	private Mode mMode;
	
	private PositionLerp mPositionLerp;
	
	public Vector3 OnPosition;
	public Vector3 OffPosition;
	
	public tk2dTextMesh ProgressCounter;
	public GameObject LockObject;

	/// <summary>
	/// Holds the list passed to the last unlocked SetMode. A Locked call keeps the earlier list.
	/// </summary>
	private List<string> mPotentialPuzzleKeys = new List<string>();
	
	protected override void OnStart(){
		base.OnStart ();
		// Without a PositionLerp component every transition does nothing. The start call passes 0
		// as its second argument, against 0.25 in the transitions.
		mPositionLerp = GetComponent<PositionLerp>();
		
		if( mPositionLerp != null ){
			mPositionLerp.LerpPositionTo(OnPosition, 0.0f);
		}
	}
	
	public void TransitionOn(){
		if( mPositionLerp != null ){
			mPositionLerp.LerpPositionTo(OnPosition, 0.25f);
		}
		
		// The static flag is shared by every button and cleared whenever any button transitions
		// on.
		TimeAttackButton.mPushed = false;
	}
	
	public void TransitionOff(){
		if(mPositionLerp!=null){
			mPositionLerp.LerpPositionTo(OffPosition, 0.25f);
		}
	}
	
	/// <summary>
	/// Any mode but Locked hides the lock if it is set and shows the counter. Locked uses
	/// LockObject with no null check, so it must be assigned. ProgressCounter must be assigned in
	/// every case.
	/// </summary>
	public void SetMode(TimeAttackButton.Mode mode, int completed, int possible, List<string> candidateKeys ){
		mMode = mode;
		
		if( mMode != TimeAttackButton.Mode.Locked ){
			if(LockObject != null){
				LockObject.SetActive(false);
			}
			
			ProgressCounter.gameObject.SetActive(true);
			ProgressCounter.text = completed +" / "+ possible;
			mPotentialPuzzleKeys = candidateKeys;
		}
		else if( mMode == TimeAttackButton.Mode.Locked ){
			LockObject.SetActive(true);
			ProgressCounter.gameObject.SetActive(false);
		}
	}
	
	/// <summary>
	/// Set by a successful tap and cleared by TransitionOn.
	/// </summary>
	private static bool mPushed = false;
	
	public override bool OnSingleTap(Gesture g){
		base.OnSingleTap(g);
		
		if( mMode == TimeAttackButton.Mode.Locked ){
			return false;
		}
		
		// A gold button does nothing while the sorter reports no gold puzzles left. A false return
		// means no scene was pushed.
		if( mMode == TimeAttackButton.Mode.Gold && TimeAttackSorter.TheSorter.potentialGold == 0 ){
			return false;
		}
		
		TimeAttackButton.mPushed = true;
		
		// Any unlocked button that is not gold starts the silver time attack mode.
		PuzzleScene.PuzzleMode mode = mMode == TimeAttackButton.Mode.Gold ? PuzzleScene.PuzzleMode.Timed_Gold : PuzzleScene.PuzzleMode.Timed_Silver;

		// The next puzzle comes from the sorter for the chosen mode. The tan colour is read from
		// the saved "TanColor" preference.
		PuzzleCreatorOptions.Instance.SetOptions(TimeAttackSorter.TheSorter.GetNextPuzzle(mode), PlayerPrefs.GetString("TanColor"), mode );		
		
		SceneManager.Instance.PushSceneByName("Puzzle",false);
		MasterAudio.TriggerPlaylistClip("timeAttackLoop");
		
		return true;
	}
}
