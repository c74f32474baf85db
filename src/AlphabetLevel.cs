/*
 * Sets up the alphabet level's puzzle picker, hides each puzzle's scene object at start, and later
 * reveals the objects whose puzzles the save marks complete. Completing a puzzle raises
 * mShouldCheckScene. The next DisplayPuzzleReward call scans the cached objects once and then
 * lowers the flag, so a scan happens only on first start or after a completion.
 */
using System.Collections.Generic;
using UnityEngine;

public class AlphabetLevel : Level
{
    #region Fields

    private readonly float mIconUnit = 0.5f;
    private readonly float mIconSpacing = 175 / Magic.PIXELS_TO_METERS;
    private Dictionary<string, GameObject> mPuzzleSprites = new Dictionary<string, GameObject>();
    /// <summary>
    /// Starts true so that the DisplayPuzzleReward call at the end of OnStart does the initial
    /// reveal.
    /// </summary>
    private bool mShouldCheckScene = true;

    #endregion

    #region Start/Update Methods

    protected override void OnOnEnable()
    {
        base.OnOnEnable();
        this.mBannerAdBottom = false;
    }

    protected override void OnStart()
    {
        base.OnStart();

        var options = new PuzzleSelect.PuzzleSelectOptions(Magic.AlphabetPuzzles, this.mIconUnit, this.mIconSpacing);

        this.puzzleSelect.SetOptions(options);

        // Cache references to these just for efficiency's sake.
        foreach (var p in Magic.AlphabetPuzzles)
        {
            // Find returns only active objects, so each puzzle key must name an active scene
            // object at this point; a null result would throw on the next line.
            var o = GameObject.Find(p.Key);
            o.SetActive(false);
            this.mPuzzleSprites.Add(p.Key, o);
        }

        DarkTonic.MasterAudio.MasterAudio.TriggerPlaylistClip("PlaylistController", "alphabetLoop");

        this.DisplayPuzzleReward();
    }

    protected override void OnUpdate()
    {
        base.OnUpdate();
    }

    #endregion

    #region Public Methods

    public override void SetPuzzleComplete(HardCodedPuzzle puzzle)
    {
        base.SetPuzzleComplete(puzzle);

        this.mShouldCheckScene = true;
    }

    public override void DisplayPuzzleReward()
    {
        base.DisplayPuzzleReward();

        if (this.mShouldCheckScene)
        {
            foreach (var p in this.mPuzzleSprites)
            {
                if (SaveManager.TheSave.GetPuzzleComplete(p.Key))
                {
                    p.Value.SetActive(true);
                }
            }

            this.mShouldCheckScene = false;
        }
    }
    #endregion
}
