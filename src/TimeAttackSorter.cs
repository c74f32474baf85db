/*
 * Splits the player's completed puzzles into time-attack pools, computes a leaderboard score and
 * picks the next time-attack puzzle from those pools. SortandScore reads the completed list from
 * SaveManager.TheSave, refills the gold and silver lists and counters, reports the score and
 * checks achievements. It runs once from the first Update and is public for later refreshes.
 * GetNextPuzzle relies on the lists and counters from the latest SortandScore call.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Analytics;

public class TimeAttackSorter : MonoBehaviour
{
	public static TimeAttackSorter TheSorter;

	HardCodedPuzzle[][] MasterPuzzleList = new HardCodedPuzzle[][] 
			{Magic.OceanPuzzles,Magic.AlphabetPuzzles,Magic.TimeAttackPuzzles,
			Magic.ItalyPuzzles,Magic.FarmPuzzles,Magic.ConvexPuzzles};
	bool mShouldSort = true;

	List<SaveManager.PuzzleSave> mGoldCompleteSaves = new List<SaveManager.PuzzleSave>();
	List<SaveManager.PuzzleSave> mGoldPotentialSaves = new List<SaveManager.PuzzleSave>();

	List<SaveManager.PuzzleSave> mSilverCompleteSaves = new List<SaveManager.PuzzleSave>();
	List<SaveManager.PuzzleSave> mSilverPotentialSaves = new List<SaveManager.PuzzleSave>();

	List<SaveManager.PuzzleSave> mGoldSaves = new List<SaveManager.PuzzleSave>();
	List<SaveManager.PuzzleSave> mSilverSaves = new List<SaveManager.PuzzleSave>();

	List<SaveManager.PuzzleSave> mPuzzles = new List<SaveManager.PuzzleSave>();
	public int Score;
	public string ScoreString;

	public enum AttackMode
	{
		Silver,
		Gold,
	}

	void OnEnable()
	{
		TheSorter = this;
	}

	// Use this for initialization
	void Start ()
	{
		// When Magic.SetAllPuzzlesComplete is true, each puzzle in six lists is marked complete in
		// 60 s. PuzzleMode.Normal keeps any stored time-attack level, and this runs before the
		// first sort, so the sort sees these completions.
		if (Magic.SetAllPuzzlesComplete)
		{
            foreach (HardCodedPuzzle hcp in Magic.TimeAttackPuzzles)
            {
                SaveManager.TheSave.SetPuzzleComplete(hcp.Key, 60f);
                SaveManager.TheSave.SetTimeAttackComplete(PuzzleScene.PuzzleMode.Normal, hcp.Key);
            }

        	foreach (HardCodedPuzzle hcp in Magic.OceanPuzzles)
            {
                SaveManager.TheSave.SetPuzzleComplete(hcp.Key, 60f);
                SaveManager.TheSave.SetTimeAttackComplete(PuzzleScene.PuzzleMode.Normal, hcp.Key);
            }

        	foreach (HardCodedPuzzle hcp in Magic.ConvexPuzzles)
            {
                SaveManager.TheSave.SetPuzzleComplete(hcp.Key, 60f);
                SaveManager.TheSave.SetTimeAttackComplete(PuzzleScene.PuzzleMode.Normal, hcp.Key);
            }

        	foreach (HardCodedPuzzle hcp in Magic.ItalyPuzzles)
            {
                SaveManager.TheSave.SetPuzzleComplete(hcp.Key, 60f);
                SaveManager.TheSave.SetTimeAttackComplete(PuzzleScene.PuzzleMode.Normal, hcp.Key);
            }

			foreach (HardCodedPuzzle hcp in Magic.AlphabetPuzzles)
			{
				SaveManager.TheSave.SetPuzzleComplete(hcp.Key, 60f);
                SaveManager.TheSave.SetTimeAttackComplete(PuzzleScene.PuzzleMode.Normal, hcp.Key);
			}

			foreach (HardCodedPuzzle hcp in Magic.FarmPuzzles)
			{
				SaveManager.TheSave.SetPuzzleComplete(hcp.Key, 60f);
                SaveManager.TheSave.SetTimeAttackComplete(PuzzleScene.PuzzleMode.Normal, hcp.Key);
			}
		}
	}

	public int potentialSilver = 0;
	public int potentialGold = 0;
	public int goldObtained = 0;
	public int silverObtained = 0;

	public void SortandScore()
	{
		potentialSilver = 0;
		potentialGold = 0;
		goldObtained = 0;
		silverObtained = 0;
		mGoldSaves.Clear();
		mSilverSaves.Clear();
		mGoldCompleteSaves.Clear();
		mGoldPotentialSaves.Clear();
		mSilverCompleteSaves.Clear();
		mSilverPotentialSaves.Clear();
		mPuzzles.Clear();
		mPuzzles = SaveManager.TheSave.GetCompletePuzzleList();

		int score = 0;

		// Puzzles with a time-attack level other than None go to the silver-complete pool; Gold
		// ones also go to gold-complete and Silver ones to gold-potential. Puzzles with level None
		// go to silver-potential.
		foreach (SaveManager.PuzzleSave ps in mPuzzles)
		{
			// The three tutorial keys are left out of both the pools and the score.
			if (ps.PuzzleKey != "dragTutorial" && ps.PuzzleKey != "rotateTutorial" && ps.PuzzleKey != "flipTutorial")
			{
				HardCodedPuzzle puzzle;
				if (ps.TimeAttackCompletionLevel != TimeAttackLevel.CompletionLevel.None)
				{
					if (ps.TimeAttackCompletionLevel
					    == TimeAttackLevel.CompletionLevel.Gold)
					{
						goldObtained ++;
						mGoldCompleteSaves.Add(ps);
					}
					else if (ps.TimeAttackCompletionLevel == TimeAttackLevel.CompletionLevel.Silver)
					{
						mGoldPotentialSaves.Add(ps);
					}
					potentialGold ++;
					potentialSilver ++;
					silverObtained ++;
					mGoldSaves.Add(ps);
					mSilverCompleteSaves.Add(ps);
				}
				else
				{
					mSilverSaves.Add(ps);
					mSilverPotentialSaves.Add(ps);
					potentialSilver++;
				}

				if (ps.TimeAttackCompletionLevel == TimeAttackLevel.CompletionLevel.Gold ||
				    ps.TimeAttackCompletionLevel == TimeAttackLevel.CompletionLevel.Silver)
				{
					// Each Gold or Silver puzzle scores 60 minus its time rounded up, when that is
					// positive. Example: 42.3 s rounds to 43 and adds 17, while 60 s or more adds
					// nothing.
					int puzzlescore = -1 * (Mathf.CeilToInt(ps.CompletionTime) - 60);
					if (puzzlescore > 0)
					{
						score += puzzlescore;
					}
				}
			}

			// Recomputed from the pool sizes on every pass, so the values after the last puzzle
			// are the ones kept; with no completed puzzles the zeroes set above stay.
			potentialSilver = mSilverPotentialSaves.Count + mGoldPotentialSaves.Count + mGoldCompleteSaves.Count;
			potentialGold = mGoldPotentialSaves.Count + mGoldCompleteSaves.Count;
			silverObtained = potentialGold;
			goldObtained = mGoldCompleteSaves.Count;
		}

		Score = score;
		ScoreString = score.ToString();
		// 00001
		if (ScoreString.Length < 5)
		{
			// Left-pads to five digits: 17 becomes 00017, and longer scores are unchanged.
			for (int i = ScoreString.Length; i < 5; i++)
			{
				ScoreString = "0" + ScoreString;
			}
		}

        Social.ReportScore(score, "LEADERBOARD_ID_PLACEHOLDER", null);

        AchievementManager.Instance.CheckTimeAttackAchievement();
	}
	
	// Update is called once per frame
	void Update ()
	{
		// Sorts once on the first frame, after Start has applied any forced completions.
		if (mShouldSort)
		{
			SortandScore();
			mShouldSort = false;
		}
	}

	void GetInfo(AttackMode am)
	{
	}

	public HardCodedPuzzle GetNextPuzzle(PuzzleScene.PuzzleMode am)
	{
		HardCodedPuzzle newPuzzle = null;

		if (am == PuzzleScene.PuzzleMode.Timed_Gold && potentialGold > 0)
		{
			// potentialGold is gold-potential plus gold-complete, so when no gold-potential puzzle
			// is left the gold-complete list is non-empty and index 0 exists. The slowest gold
			// puzzle is chosen.
			if (mGoldPotentialSaves.Count == 0)
			{
				// all subsequent puzzles should preferably not be completed
				// reverse time completion
				SaveManager.PuzzleSave bestPuzzle = mGoldCompleteSaves[0];
				for (int i = 0; i < mGoldCompleteSaves.Count; i ++)
				{
					if (bestPuzzle.CompletionTime < mGoldCompleteSaves[i].CompletionTime)
						bestPuzzle = mGoldCompleteSaves[i];
				}

				newPuzzle = TimeAttackMode.TimeAttackResources.HardCodedPuzzleMap[bestPuzzle.PuzzleKey];
			}
			else
			{
				// Random.Range with int bounds excludes the upper bound, so every index in the
				// list can be drawn.
				int rand = UnityEngine.Random.Range(0, mGoldPotentialSaves.Count);
				newPuzzle = TimeAttackMode.TimeAttackResources.HardCodedPuzzleMap[mGoldPotentialSaves[rand].PuzzleKey];
			}
		}
		else if (am == PuzzleScene.PuzzleMode.Timed_Silver && potentialSilver > 0)
		{
			// potentialSilver includes the gold-potential and gold-complete counts, and all of
			// those puzzles sit in the silver-complete pool, so that pool is non-empty here. Its
			// slowest puzzle is chosen.
			if (mSilverPotentialSaves.Count == 0)
			{
				SaveManager.PuzzleSave bestPuzzle = mSilverCompleteSaves[0];
				for (int i = 0; i < mSilverCompleteSaves.Count; i ++)
				{
					if (bestPuzzle.CompletionTime < mSilverCompleteSaves[i].CompletionTime)
						bestPuzzle = mSilverCompleteSaves[i];
				}

				newPuzzle = TimeAttackMode.TimeAttackResources.HardCodedPuzzleMap[bestPuzzle.PuzzleKey];
			}
			else
			{
				int rand = UnityEngine.Random.Range(0, mSilverPotentialSaves.Count);
				// Redraws until the drawn key is present in HardCodedPuzzleMap.
				while (!TimeAttackMode.TimeAttackResources.HardCodedPuzzleMap.ContainsKey(mSilverPotentialSaves[rand].PuzzleKey))
				{
					rand = UnityEngine.Random.Range(0, mSilverPotentialSaves.Count);
				}

				newPuzzle = TimeAttackMode.TimeAttackResources.HardCodedPuzzleMap[mSilverPotentialSaves[rand].PuzzleKey];	
			}
		}

		// Null for modes other than the two timed ones, or when the matching count is zero.
		return newPuzzle;
	}

	void GetScore()
	{

	}
}
