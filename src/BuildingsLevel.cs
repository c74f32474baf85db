/*
 * Runs the buildings level by setting up the puzzle picker with the Italy puzzles, keeping the
 * block master's list of completed puzzles current, and reseeding its ground layers. Completing a
 * puzzle stores that puzzle's key as a parade key and raises flags. The next DisplayPuzzleReward
 * seeds with that key and then clears it. The completed list is rebuilt on the next update, and
 * again after the level regains focus.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class BuildingsLevel : Level
{
    #region Public Fields

    public BlockMaster TheBlockMaster;

    #endregion

    #region Private Fields

    private string mParadeKey;

    private readonly float mIconUnit = 0.5f;
    private readonly float mIconSpacing = 175 / Magic.PIXELS_TO_METERS;

    /// <summary>
    /// mShouldSeed starts true so that the first update seeds every layer with random buildings;
    /// firstTime limits this update-driven seeding to a single frame.
    /// </summary>
    private bool mShouldSeed = true, firstTime= true;
    private bool mShouldUpdateCompletedPuzzles = true;

    #endregion

    #region Start/Update Methods

    protected override void OnOnEnable()
    {
        base.OnOnEnable();
        mBannerAdBottom = false;
    }

    protected override void OnStart()
    {
        
        base.OnStart();

        var options = new PuzzleSelect.PuzzleSelectOptions(Magic.ItalyPuzzles, this.mIconUnit, this.mIconSpacing);

        this.puzzleSelect.SetOptions(options);
        DarkTonic.MasterAudio.MasterAudio.TriggerPlaylistClip("PlaylistController", "buildingsLoop");
    }

    protected override void OnUpdate()
    {
        base.OnUpdate();

        if (this.mShouldUpdateCompletedPuzzles)
        {
            // The list is refreshed before the seeding below, so the first seed can already draw
            // from completed puzzles.
            this.SetBuildingLists();
            this.mShouldUpdateCompletedPuzzles = false;
        }

        if (this.firstTime)
        {
            if (this.mShouldSeed)
            {
                this.TheBlockMaster.SeedAll(this.mParadeKey);
                this.mShouldSeed = false;
                this.mParadeKey = null;
            }
            this.firstTime = false;
        }
    }

    #endregion

    #region Public Methods

    /// <summary>
    /// Does not call the base method. Seeding here uses the stored parade key and then drops it, so
    /// a later seed without a new completion is random.
    /// </summary>
    public override void DisplayPuzzleReward()
    {
        if (this.mShouldSeed)
        {
            this.TheBlockMaster.SeedAll(this.mParadeKey);
            this.mShouldSeed = false;
            this.mParadeKey = null;
        }
    }

    public override void SetPuzzleComplete(HardCodedPuzzle puzzle)
    {
        base.SetPuzzleComplete(puzzle);

        // Remembering the key lets the next seed fill layer One entirely with the building just
        // completed.
        this.mParadeKey = puzzle.Key;
        this.mShouldUpdateCompletedPuzzles = true;
        this.mShouldSeed = true;
    }

    public override void OnGainFocus()
    {
        base.OnGainFocus();

        this.mShouldUpdateCompletedPuzzles = true;
    }

    #endregion

    #region Private Methods

    private void SetBuildingLists()
    {
        var buildings = new List<string>();
        foreach (var p in Magic.ItalyPuzzles)
        {
            if (SaveManager.TheSave.GetPuzzleComplete(p.Key))
            {
                buildings.Add(p.Key);
            }
        }

        this.TheBlockMaster.SetCompletedPuzzles(buildings.ToArray());
    }

    #endregion
}
