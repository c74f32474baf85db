/*
 * Schedules full-screen ads from Google Mobile Ads and Chartboost for a player without the no-ads
 * setting. Start registers this instance in a static field, caches Chartboost locations, hooks its
 * callbacks and requests the first Google interstitial. Update then accumulates play time and
 * periodically re-requests anything that is not loaded. ShowInterstitial checks elapsed time and
 * star count, then picks a Chartboost LevelStart ad, a Google ad or a Chartboost Default ad,
 * alternating networks through values kept in PlayerPrefs.
 */
using System;
using GoogleMobileAds.Api;
using UnityEngine;

public class InterstitialAdController : MonoBehaviour
{
	public static InterstitialAdController InterstitialAd = null;
	private InterstitialAd interstitial;
	
	private int _interstitialIndex = 0;
	private int _eventCounter = 0;
	/// <summary>
	/// Start overwrites this starting value with zero, so the first show waits for the full
	/// threshold of accumulated time.
	/// </summary>
	private float _interstitialElapsed = Magic.InterstitialShowThreshold - 7.5f;
	private float _interstitialThreshold = Magic.InterstitialShowThreshold;
	private bool usingUnityAds = true;
	public bool ChartboostInterstitialShown;
	private bool chartboostNext = false;
	/// <summary>
	/// Counts frames toward the reload check. After more than CounterThreshold frames, which is 301
	/// with the default, Update re-requests any missing ads.
	/// </summary>
	private int SaveCounter = 0;
	private int CounterThreshold = 300;
	



	/// <summary>
	/// This is false until RequestInterstitial has created the ad; after that it reports the Google
	/// ad's own loaded state.
	/// </summary>
	public bool InterstitialLoaded 
	{
		get
		{
			if(interstitial == null)
			{
				return false;
			}
			return interstitial.IsLoaded();
		}
	}

    void OnDestroy()
    {
        // Dispose of the interstitial when it is no longer needed.
        if(interstitial != null)
        {
            interstitial.Destroy();
        }
    }
	

    void Start()
    {
		InterstitialAd = this;
		_interstitialElapsed = 0f;
		
		if(SaveManager.TheSave != null)
		{
			if(!PlayerPrefs.HasKey("videoCounter"))
				{
					PlayerPrefs.SetInt("videoCounter", 0);
				}
				if(!PlayerPrefs.HasKey("chartboostNext"))
				{
					PlayerPrefs.SetInt("chartboostNext", 0);
				}
				
			ChartboostSDK.Chartboost.cacheInterstitial(ChartboostSDK.CBLocation.Default);
			ChartboostSDK.Chartboost.cacheRewardedVideo(ChartboostSDK.CBLocation.MainMenu);
			ChartboostSDK.Chartboost.cacheInterstitial(ChartboostSDK.CBLocation.LevelStart);
			ChartboostSDK.Chartboost.didDismissInterstitial += didDismissInterstitial;
			ChartboostSDK.Chartboost.didCloseInterstitial += didCloseInterstitial;
			ChartboostSDK.Chartboost.didClickInterstitial += didClickInterstitial;
			ChartboostSDK.Chartboost.didDisplayInterstitial += didDisplayInterstitial;
        	// The rewarded-video display, dismiss, click and close events share the interstitial
        	// handlers, so ChartboostInterstitialShown tracks both kinds of Chartboost ad.
        	ChartboostSDK.Chartboost.didFailToLoadRewardedVideo += didFailToLoadRewardedVideo;
        	ChartboostSDK.Chartboost.didCompleteRewardedVideo += didCompleteRewardedVideo;
        	ChartboostSDK.Chartboost.didDisplayRewardedVideo += didDisplayInterstitial;
       		ChartboostSDK.Chartboost.didDismissRewardedVideo += didDismissInterstitial;
        	ChartboostSDK.Chartboost.didClickRewardedVideo += didClickInterstitial;
        	ChartboostSDK.Chartboost.didCloseRewardedVideo += didCloseInterstitial;

			RequestInterstitial();
		}
		
	}
	
	void Update()
	{
		if(SaveManager.TheSave.GetNoAds() == false)
		{
			// Time counts toward the threshold only once the player has at least two stars, the
			// same bar ShowInterstitial uses.
			if(SaveManager.TheSave.GetStarCount() >= 2)
			{
				_interstitialElapsed+= Time.deltaTime;
			}
			SaveCounter++;
			
			if(SaveCounter > CounterThreshold)
			{
				
				// Each check requests only what is missing, so ads that are already loaded or
				// cached are kept.
				if(interstitial.IsLoaded() == false)
				{
					interstitial.LoadAd(createAdRequest());
				}
				if(!ChartboostSDK.Chartboost.hasInterstitial(ChartboostSDK.CBLocation.Default))
				{
					ChartboostSDK.Chartboost.cacheInterstitial(ChartboostSDK.CBLocation.Default);
				}
				if(!ChartboostSDK.Chartboost.hasInterstitial(ChartboostSDK.CBLocation.LevelStart))
				{
					ChartboostSDK.Chartboost.cacheInterstitial(ChartboostSDK.CBLocation.LevelStart);
				}
				if(!ChartboostSDK.Chartboost.hasInterstitial(ChartboostSDK.CBLocation.MainMenu))
				{
					ChartboostSDK.Chartboost.cacheInterstitial(ChartboostSDK.CBLocation.MainMenu);
				}
				
				SaveCounter = 0;
			}
		}
	}

    private void RequestInterstitial()
    {
        string adUnitId = "ca-app-pub-0000000000000000/0000000000";

        // Create an interstitial.
        interstitial = new InterstitialAd(adUnitId);

        // Register for ad events.
        interstitial.OnAdLoaded += HandleInterstitialLoaded;
        interstitial.OnAdFailedToLoad += HandleInterstitialFailedToLoad;
        interstitial.OnAdClosed += HandleInterstitialClosed;
        interstitial.OnAdLeavingApplication += HandleInterstitialLeftApplication;

        // Load an interstitial ad.
        interstitial.LoadAd(createAdRequest());
    }

    // Returns an ad request with custom ad targeting.
    private AdRequest createAdRequest()
    {
        return new AdRequest.Builder()
			.AddTestDevice("SIMULATOR")
                // My test device.
            .AddTestDevice("0123456789ABCDEF0123456789ABCDEF")
            .AddKeyword("game")
            .SetGender(Gender.Unknown)
            .SetBirthday(new DateTime(2005, 1, 1))
            .TagForChildDirectedTreatment(true)
            .AddExtra("color_bg", "9B30FF")
            .Build();
    }
	
	//Called from outside by the game
	public bool ShowInterstitial()
	{
		bool shown = false;
		// All three conditions must hold. Otherwise nothing is shown and the counter in
		// PlayerPrefs is left untouched.
		if (SaveManager.TheSave.GetNoAds() == false && SaveManager.TheSave.GetStarCount() >=2 && _interstitialElapsed >= _interstitialThreshold) 
		{
			// This persistent count rises on each call that passes the checks, whether or not an
			// ad is shown. It resets only when the LevelStart ad is shown.
			int adCounter = PlayerPrefs.GetInt("videoCounter");
			adCounter++;
				
			if(PlayerPrefs.GetInt("chartboostNext") == 1)
			{
				chartboostNext = true;
			}
			else
			{
				chartboostNext = false;
			}
			
			// If it is Chartboost's turn but its Default ad is not cached, the turn is handed back
			// so the Google ad may show instead.
			if(chartboostNext == true && !ChartboostSDK.Chartboost.hasInterstitial(ChartboostSDK.CBLocation.Default))
			{
				chartboostNext = false;
			}
			
				// This has the highest priority: once the count reaches ForceVideoThreshold and
				// the LevelStart ad is cached, that ad is shown. With a threshold of 3, this
				// happens on the third qualifying call, or later if the ad was not cached.
				if(adCounter >= Magic.ForceVideoThreshold && ChartboostSDK.Chartboost.hasInterstitial(ChartboostSDK.CBLocation.LevelStart))
				{
					ChartboostSDK.Chartboost.showInterstitial(ChartboostSDK.CBLocation.LevelStart);
					adCounter = 0;
					_interstitialElapsed = 0f;
					PlayerPrefs.SetInt("chartboostNext", 0);
					shown = true;
					
				}
				else if(interstitial != null && this.interstitial.IsLoaded() && !chartboostNext)
				{
					this.interstitial.Show();
					_interstitialElapsed = 0f;
					PlayerPrefs.SetInt("chartboostNext", 1);
					shown = true;
			}
			else if(ChartboostSDK.Chartboost.hasInterstitial(ChartboostSDK.CBLocation.Default))
			{
				ChartboostSDK.Chartboost.showInterstitial(ChartboostSDK.CBLocation.Default);
				_interstitialElapsed = 0f;
				PlayerPrefs.SetInt("chartboostNext", 0);
				shown = true;
			}

			
			// Saving the count on every qualifying call lets it survive app restarts.
			PlayerPrefs.SetInt("videoCounter", adCounter);
		}
		
		return shown;
		
	}
	
	public void IncrementEventCounter()
	{
		_eventCounter++;
	}

    #region Interstitial callback handlers

    public void HandleInterstitialLoaded(object sender, EventArgs args)
    {
    }

	public void HandleInterstitialFailedToLoad(object sender, AdFailedToLoadEventArgs args)
    {
    }

    public void HandleInterstitialOpened(object sender, EventArgs args)
    {
    }

    void HandleInterstitialClosing(object sender, EventArgs args)
    {
    }

    public void HandleInterstitialClosed(object sender, EventArgs args)
    {
		
		// Starts loading a fresh Google ad as soon as one closes, ready for a later
		// ShowInterstitial.
		interstitial.LoadAd(createAdRequest());
    }

    public void HandleInterstitialLeftApplication(object sender, EventArgs args)
    {
    }

	#endregion
	
	private void didFailToLoadInterstitial(ChartboostSDK.CBLocation location, ChartboostSDK.CBImpressionError error)
	{
	}
	
	private void didFailToLoadRewardedVideo(ChartboostSDK.CBLocation location, ChartboostSDK.CBImpressionError error)
	{
	}
	
	private void didDisplayInterstitial(ChartboostSDK.CBLocation location)
	{
		ChartboostInterstitialShown = true;
	}
	
	private void didCloseInterstitial(ChartboostSDK.CBLocation location)
	{
		ChartboostInterstitialShown = false;
	}
	
	private void didClickInterstitial(ChartboostSDK.CBLocation location)
	{
		ChartboostInterstitialShown = false;
	}
	
	private void didCompleteRewardedVideo(ChartboostSDK.CBLocation location, int reward)
	{
		// Grants the reported reward as hints, records when it was granted, and caches a new
		// rewarded video for the same location.
		SaveManager.TheSave.AddHint(reward);
		SaveManager.TheSave.SetLastFreeHint(DateTime.Now);
		ChartboostSDK.Chartboost.cacheRewardedVideo(location);
	}
	
	private void didDismissInterstitial(ChartboostSDK.CBLocation location)
	{
		ChartboostInterstitialShown = false;
	}
}
