/*
 * Runs the main menu scene: on start it decides whether the rate-me pop-up shows, rearranges the
 * Time Attack icons from save progress, logs a one-time analytics event and shows an interstitial
 * if one exists. Any gesture and each focus gain hide the banner ad, and the first update starts
 * the menu music loop. The back button first pans the camera back to the title and only quits when
 * already there.
 */
using UnityEngine;
using System.Collections.Generic;

public class MainMenuScene : Scene
{
    private bool _fadedIn = false;
    private bool mShouldStarMusic = true;
	
	public Transform TimeAttackLevel;
	public Transform TimeAttackModeIcons;

    public RootMenuCameraController CameraController;

    public IconBase RateIcon;
    public IconBase VolumeIcon;

    public GameObject RateMePopUp;
    public GameObject NoAdsButton;

    public MainMenuScene()
    {
        mIsOverlay = false;
    }

    public override void HandleGesture(Gesture gesture)
    {
        base.HandleGesture(gesture);
        if (BannerAdController.BannerAd != null)
        {
            BannerAdController.BannerAd.HideBanner();
        }
    }

    protected override void OnStart()
    {
        base.OnStart();
        // mFirstTime is static, so this runs at most once per app run and only while the
        // ShowRateMe flag is stored. The pop-up then stays visible unless Rated holds a non-zero
        // value, so a stored "no" of 0 still shows it. The flag is deleted afterwards and must be
        // set again elsewhere to reappear.
        if (PlayerPrefs.HasKey(Magic.ShowRateMe) && mFirstTime) 
		{
            RateMePopUp.gameObject.SetActive(true);
            mFirstTime = false;

            if (!PlayerPrefs.HasKey(Magic.Rated))
            {
                RateMePopUp.gameObject.SetActive(true);
            }
            else
            {
                int rate = PlayerPrefs.GetInt(Magic.Rated);
                if (rate == 0)
                {
                    RateMePopUp.gameObject.SetActive(true);
                }
                else
                {
                   RateMePopUp.gameObject.SetActive(false);
                }
            }
            PlayerPrefs.DeleteKey(Magic.ShowRateMe);
        }
        else
        {
          RateMePopUp.gameObject.SetActive(false);
        }
        mFirstTime = false;

        bool unlocked = false;

        // Without a save this stays false; any time-attack puzzle not yet complete sets it.
        if (SaveManager.TheSave != null)
        {
            foreach (HardCodedPuzzle puzzle in Magic.TimeAttackPuzzles)
            {
                if (! SaveManager.TheSave.GetPuzzleComplete(puzzle.Key))
                {
                    unlocked = true;
                }
            }
        }
        if (unlocked)
        {
            // Moves the Time Attack level to where the icons sat and hides the icons.
            TimeAttackLevel.position = TimeAttackModeIcons.position;
            TimeAttackModeIcons.gameObject.SetActive(false);
        }

        // Runs once per install because the key is written straight away; only its presence
        // matters, not its value.
        if (!PlayerPrefs.HasKey("FirstTimeMainMenu"))
        {
            PlayerPrefs.SetString("FirstTimeMainMenu", string.Empty);
            string label = "FirstTimeUser";
            Dictionary<string, object> eventValue = new Dictionary<string, object>();
            eventValue.Add("Step", "MainMenu");
            UnityEngine.Analytics.Analytics.CustomEvent(label, eventValue);

            // turn back on banners
            PlayerPrefs.SetInt(Magic.ShowBannersKey, 1);
        }

        // Tried on every start, not only the first.
        if (InterstitialAdController.InterstitialAd != null)
        {
            InterstitialAdController.InterstitialAd.ShowInterstitial();
        }
    }

    /// <summary>
    /// Static, so it is shared by every instance and survives scene reloads within one run.
    /// </summary>
    private static bool mFirstTime = true;
    protected override void OnUpdate()
    {
        base.OnUpdate();
        // _fadedIn is per instance, so the music loop is triggered once per scene instance, on its
        // first update.
        if (! _fadedIn)
        {
            DarkTonic.MasterAudio.MasterAudio.TriggerPlaylistClip("PlaylistController", "mainLoop");
            _fadedIn = true;
        }
    }

	public override void OnGainFocus ()
	{
        base.OnGainFocus();
		// Scores are refreshed and the loop retriggered only once the Time Attack resources
		// instance has registered itself.
		if (TimeAttackMode.TimeAttackResources != null)
		{
			TimeAttackMode.TimeAttackResources.UpdateScores();
            DarkTonic.MasterAudio.MasterAudio.TriggerPlaylistClip("mainLoop");
        }

        if (BannerAdController.BannerAd != null)
        {
            BannerAdController.BannerAd.HideBanner();
        }
    }

    public override void OnLoseFocus()
    {
        base.OnLoseFocus();
        StarCounter.TheStarCounter.TransitionOff();
    }

    /// <summary>
    /// Returns false when the press was spent panning from the level map back to the title, and
    /// true when the app is asked to quit.
    /// </summary>
    public override bool HandleBackButton()
    {
        bool result = true;
        if (!CameraController.LockedOnTitle)
        {
            CameraController.ResetToStart();
            result = false;
        }
        else
        {
            // exit app
            Application.Quit();
        }
        return result;
    }
}
