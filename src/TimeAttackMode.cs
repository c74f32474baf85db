/*
 * Builds a lookup of every hard-coded puzzle by key, registers itself as the static
 * TimeAttackResources, and refreshes the time attack display. UpdateScores asks the sorter to sort
 * and score, then passes the gold and silver obtained and potential counts, with the candidate
 * lists, to the two buttons and shows the score string.
 */
using System.Collections.Generic;
using UnityEngine;

public class TimeAttackMode : MonoBehaviour
{
    private HardCodedPuzzle[][] MasterPuzzleList = new HardCodedPuzzle[][] { Magic.OceanPuzzles, Magic.AlphabetPuzzles, Magic.TimeAttackPuzzles, Magic.ItalyPuzzles, Magic.FarmPuzzles, Magic.ConvexPuzzles };
    public SortedList<string, HardCodedPuzzle> HardCodedPuzzleMap = new SortedList<string, HardCodedPuzzle>();

    public static TimeAttackMode TimeAttackResources;

    public TimeAttackButton SilverButton;
    public TimeAttackButton GoldButton;
    public tk2dTextMesh     Score;

    private List<string> mSilverCandidate = new List<string>();
    private List<string> mGoldCandidate = new List<string>();

	// Use this for initialization
	void Start () 
    {
        foreach (HardCodedPuzzle[] puzzleList in MasterPuzzleList)
        {
            foreach (HardCodedPuzzle puzzle in puzzleList)
            {
                // A key found in more than one array keeps its first entry, in the array order
                // above, and skipping it avoids the exception Add throws on a duplicate key.
                if (!HardCodedPuzzleMap.ContainsKey(puzzle.Key))
                {
                    HardCodedPuzzleMap.Add(puzzle.Key, puzzle);
                }
            }
        }
        TimeAttackResources = this;
		UpdateScores();
	}
	
    public void UpdateScores()
    {
        // Does nothing until the sorter instance exists.
        if (TimeAttackSorter.TheSorter != null)
        {
            TimeAttackSorter.TheSorter.SortandScore();
            GoldButton.SetMode(TimeAttackButton.Mode.Gold, TimeAttackSorter.TheSorter.goldObtained, TimeAttackSorter.TheSorter.potentialGold, mGoldCandidate);
            SilverButton.SetMode(TimeAttackButton.Mode.Silver, TimeAttackSorter.TheSorter.silverObtained, TimeAttackSorter.TheSorter.potentialSilver, mSilverCandidate);
            Score.text = TimeAttackSorter.TheSorter.ScoreString;
        }
    }

	// Update is called once per frame
	void Update () 
    {

    }
}
