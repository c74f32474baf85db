/*
 * Provides a mute toggle that keeps its choice in PlayerPrefs under volumeState. Starts and taps
 * only set mNextState and the stored string; OnUpdate applies a pending change by setting the
 * master and playlist volumes to 0 or 1 and hiding or showing Fill, then records it in mState.
 */
using UnityEngine;
using System.Collections.Generic;
using DarkTonic.MasterAudio;

public class VolumeIcon : IconBase 
{
    public tk2dSprite Fill;
    public enum VolumeState
    {
        None,
        Muted,
        PlayAll
    }

    private Dictionary<VolumeState, string> enumToKeyMap = new Dictionary<VolumeState, string>()
    {
        {VolumeState.Muted, "muted"},
        {VolumeState.PlayAll, "playAll"}
    };

    /// <summary>
    /// mState starts at None, so the first update applies whatever OnStart chose.
    /// </summary>
    private VolumeState mState;
    private VolumeState mNextState;

    private string mPlayerPrefsKey = "volumeState";

    protected override void OnStart()
    {
        base.OnStart();

        if (!PlayerPrefs.HasKey(mPlayerPrefsKey))
        {
            PlayerPrefs.SetString(mPlayerPrefsKey, enumToKeyMap[VolumeState.PlayAll]);
            mNextState = VolumeState.PlayAll;
        }
        else
        {
            string savedState = PlayerPrefs.GetString(mPlayerPrefsKey);
            // Any saved value other than playAll is treated as muted and rewritten as such.
            if (savedState == enumToKeyMap[VolumeState.PlayAll])
            {
                PlayerPrefs.SetString(mPlayerPrefsKey, enumToKeyMap[VolumeState.PlayAll]);
                mNextState = VolumeState.PlayAll;
            }
            else
            {
                PlayerPrefs.SetString(mPlayerPrefsKey, enumToKeyMap[VolumeState.Muted]);
                mNextState = VolumeState.Muted;
            }
        }
    }

    protected override void OnUpdate()
    {
        base.OnUpdate();
        if (mNextState != mState)
        {
            if (mNextState == VolumeState.Muted)
            {
                MasterAudio.MasterVolumeLevel = 0;
                MasterAudio.PlaylistMasterVolume = 0;
                Fill.gameObject.SetActive(false);
            }
            else
            {
                MasterAudio.MasterVolumeLevel = 1;
                MasterAudio.PlaylistMasterVolume = 1;
                Fill.gameObject.SetActive(true);
            }
            mState = mNextState;
        }
    }

    public override bool OnSingleTap(Gesture g)
    {
        base.OnSingleTap(g);
        // Toggles from the applied state, so a tap before the first update, while still None,
        // changes nothing.
        if (mState == VolumeState.PlayAll)
        {
            mNextState = VolumeState.Muted;
            PlayerPrefs.SetString(mPlayerPrefsKey, enumToKeyMap[VolumeState.Muted]);
        }
        else if (mState == VolumeState.Muted)
        {
            mNextState = VolumeState.PlayAll;
            PlayerPrefs.SetString(mPlayerPrefsKey, enumToKeyMap[VolumeState.PlayAll]);
        }
        return true;
    }

    public override void OnDoubleTap(Gesture g)
    {
        base.OnDoubleTap(g);
        // Toggles once more, the same way a single tap does.
        OnSingleTap(g);
    }
}
