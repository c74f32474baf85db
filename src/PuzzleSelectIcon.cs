/*
 * Shows one puzzle in the select strip and starts that puzzle when tapped. OnStart sizes its
 * collider to the scaled back sprite. Whenever the state-check flag is set (at first, and again
 * when PuzzleSelect calls ShouldCheckState), the next update reads the save once. It then shows
 * the completion time as minutes and seconds and dims completed puzzles. A single tap sends the
 * puzzle, the stored "TanColor" preference and Normal mode to PuzzleCreatorOptions, pushes the
 * "Puzzle" scene and plays the tap sound. mPushed blocks further pushes until the next state
 * check.
 */
using System;
using UnityEngine;
using DarkTonic.MasterAudio;

public class PuzzleSelectIcon : SceneObject
{
    public PuzzleDrawer Drawer;
    public tk2dSprite mBackIcon;
    public PuzzleSelect Master;
    public tk2dTextMesh CompletedTime;

    /// <summary>
    /// Cleared on every state check, so an icon shown again through Populate can be tapped again.
    /// </summary>
    private bool mPushed;
    /// <summary>
    /// Starts true so that the first update reads the save.
    /// </summary>
    private bool mShouldCheckState = true;

    protected override void OnOnEnable()
    {
        base.OnOnEnable();
    }

    protected override void OnStart()
    {
        base.OnStart();

        BoxCollider2D boxCollider = GetComponent<BoxCollider2D>();

        // Sprite bounds times local scale; for example, bounds of 2 by 1 at scale 0.5 give a
        // collider of 1 by 0.5.
        boxCollider.size = new Vector2 (mBackIcon.GetBounds().size.x * mBackIcon.transform.localScale.x,
                                        mBackIcon.GetBounds().size.y * mBackIcon.transform.localScale.y);
    }

    protected override void OnUpdate()
    {
        base.OnUpdate();

        // While no puzzle is assigned, the flag stays set and the check is retried on each update.
        if (mShouldCheckState && Drawer.Puzzle != null)
        {
            bool complete = false;
            float time = 0;

            // Without a save, complete stays false and the time text is cleared.
            if (SaveManager.TheSave != null)
            {
                SaveManager.TheSave.GetPuzzleComplete(Drawer.Puzzle.Key, out complete, out time);
            }

            mShouldCheckState = false;
            mPushed = false; // MEGA HACK
            if (!complete)
            {
                CompletedTime.text = String.Empty;
            }
            else
            {
                // For example, 125.7 seconds gives minutes 2 and seconds (int)5.7 = 5, shown as
                // "2:05".
                int minutes = (int) (time / 60);
                int seconds = (int) (time % 60);
                string sec = time.ToString();
                int t = sec.Length;
                if (t > 5)
                {
                    t = 5;
                }
                string secondsText;
                if (seconds < 10)
                {
                    secondsText = "0" + seconds.ToString();
                }
                else
                {
                    secondsText = seconds.ToString();
                }
                CompletedTime.text = minutes + ":" + secondsText;
                // Overrides the 0.2 alpha set by PuzzleSelect with a fainter 0.1.
                mBackIcon.color = new Color (1, 1, 1, 0.1f);
            }
        }
    }

    public override bool OnSingleTap(Gesture g)
    {
        base.OnSingleTap(g);

        if (!mPushed && Drawer != null && Drawer.Puzzle != null)
        {
            PuzzleCreatorOptions.Instance.SetOptions(Drawer.Puzzle, PlayerPrefs.GetString("TanColor"), PuzzleScene.PuzzleMode.Normal);
            SceneManager.Instance.PushSceneByName("Puzzle", false);

            mPushed = true;

            PlaySoundResult result = MasterAudio.PlaySound (Magic.TapSoundGroup);
        }

        // Returns true whether or not a push happened.
        return true;
    }

    public void ShouldCheckState()
    {
        mShouldCheckState = true;
    }
}
