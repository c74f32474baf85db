using System;
using GoogleMobileAds.Api;
using UnityEngine;

/// <summary>
/// Owns a bottom smart banner and a top standard banner; banners appear only for players without ad
/// removal, with the show-banners preference key set, and with more than three stars.
/// </summary>
public class BannerAdController : MonoBehaviour
{
	public static BannerAdController BannerAd;
	
	/// <summary>
	/// Both start at the threshold so the first comparison would already count as elapsed.
	/// </summary>
	private float _bannerElapsed = Magic.BannerShowThreshold;
	private float _bannerThreshold = Magic.BannerShowThreshold;
	
	private BannerView bottomBannerView;
    private BannerView topBannerView;
	/// <summary>
	/// Static, so the visible state is shared by every instance and survives scene reloads.
	/// </summary>
	private static bool hidden = true;
	private static bool mBannerShown;
	/// <summary>
	/// Starts true so the first ShowBanner call issues a fresh load before showing.
	/// </summary>
	private bool mLoadFailed = true; 

	private static bool mNotHidden;
	/// <summary>
	/// True only when an ad has loaded and the banner has not been hidden since.
	/// </summary>
	public static bool BannerShown 
	{
		get
		{
			return mBannerShown && hidden == false;
		}
		
	}


	public enum BannerPosition {TopBanner, BottomBanner}

	void Update()
	{
		_bannerElapsed+= Time.deltaTime;
	}


    void OnEnable()
    {
		
    }

    void Start()
    {
		// The instance is registered only when ads apply, so BannerAd stays null for ad-free
		// players and callers must check it.
		if (SaveManager.TheSave.GetNoAds() == false && PlayerPrefs.HasKey(Magic.ShowBannersKey))
		{
	        BannerAd = this;
	        RequestBanner();
	        // RequestBanner loads both banners immediately; hiding them here keeps them off
	        // screen until ShowBanner is called.
	        bottomBannerView.Hide();
	        topBannerView.Hide();
		}
    }

    void OnDestroy()
    {
		//If we have an active BannerView, we are destroying it here.
				if (topBannerView != null)
				{
						topBannerView.Destroy();
				}

				if (bottomBannerView != null)
				{
						bottomBannerView.Destroy();
				}
    }
	
	public void ShowBanner(BannerPosition bp)
	{
		
		if(!SaveManager.TheSave.GetNoAds() && SaveManager.TheSave.GetStarCount() > 3 && PlayerPrefs.HasKey(Magic.ShowBannersKey))
		{
			hidden = false;

			if(bp == BannerPosition.BottomBanner)
			{
				// After a failed load the bottom view is reloaded and the top one hidden so only
				// one banner is ever visible.
				if(mLoadFailed)
				{
					bottomBannerView.LoadAd(createAdRequest());
					topBannerView.Hide();
				}
				if(bottomBannerView == null)
				{
					RequestBanner();
				}
				else
				{
					bottomBannerView.Show();
				}
			}
			else if(bp == BannerPosition.TopBanner)
			{
				if(mLoadFailed)
				{
					// RequestBanner destroys both views and replaces them with new ones.
					RequestBanner();
					bottomBannerView.Hide();
				}
				
					if(topBannerView == null)
					{
						RequestBanner();
					}
					
					else
					{
						topBannerView.Show();
					}
				
			}
			
				
		}
	}
	
	public void HideBanner()
	{
		if(!hidden)
		{
			if(bottomBannerView != null)
			{
				bottomBannerView.Hide();
			}
			if(topBannerView != null)
				{
					topBannerView.Hide();
				
				}
				
			hidden = true;
		}
		
	}

    /// <summary>
    /// Always builds both views, destroying any earlier ones; only the bottom one has load
    /// callbacks, so mLoadFailed and mBannerShown track the bottom banner alone.
    /// </summary>
    private void RequestBanner()
    {
        OnDestroy();
        string adUnitId = "ca-app-pub-0000000000000000/0000000000";

        // Create a smart banner at the bottom of the screen.
        bottomBannerView = new BannerView(adUnitId, AdSize.SmartBanner, AdPosition.Bottom);
		// Called when an ad request has successfully loaded.
        bottomBannerView.OnAdLoaded += HandleAdLoaded;
        // Called when an ad request failed to load.
        bottomBannerView.OnAdFailedToLoad += HandleAdFailedToLoad;
        // Called when the user returned from the app after an ad click.
        bottomBannerView.OnAdClosed += HandleAdClosed;
        // Called when the ad click caused the user to leave the application.
        bottomBannerView.OnAdLeavingApplication += HandleAdLeftApplication;


        // Load a banner ad.
        bottomBannerView.LoadAd(createAdRequest());
		
		
		topBannerView = new BannerView(adUnitId, AdSize.Banner, AdPosition.Top);
		topBannerView.LoadAd(createAdRequest());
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

    #region Banner callback handlers

    public void HandleAdLoaded(object sender, EventArgs args)
    {
		mLoadFailed = false;
		mBannerShown = true;
        print("HandleAdLoaded event received.");
    }

    public void HandleAdFailedToLoad(object sender, AdFailedToLoadEventArgs args)
    {
		// A failed load forces hidden, so BannerShown reports false until the next successful
		// load.
		mLoadFailed = true;
        print("HandleFailedToReceiveAd event received with message: "+ args.Message);
		mBannerShown = false;
		hidden = true;
    }
	
    /// <summary>
    /// Not subscribed in RequestBanner, so this runs only if attached elsewhere.
    /// </summary>
    public void HandleAdOpened(object sender, EventArgs args)
    {
        print("HandleAdOpened event received");
		mBannerShown = false;
		hidden = true;
    }
	
    void HandleAdClosing(object sender, EventArgs args)
    {
        print("HandleAdClosing event received");
    }

    public void HandleAdClosed(object sender, EventArgs args)
    {
        print("HandleAdClosed event received");
    }

    public void HandleAdLeftApplication(object sender, EventArgs args)
    {
        print("HandleAdLeftApplication event received");
    }

    #endregion
}
