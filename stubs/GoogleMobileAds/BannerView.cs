// Stand-in for GoogleMobileAds.Api.BannerView (Google Mobile Ads plug-in): a banner that loads at
// once (OnAdLoaded, or OnAdFailedToLoad when AdsClock.FailLoads is set) and prints what it is told.
// The stand-in user never clicks a banner, so OnAdClosed and OnAdLeavingApplication are not raised.
using System;
using UnityEngine;

namespace GoogleMobileAds.Api
{
	public class BannerView
	{
		private readonly string mName;
		private bool mLoaded;
		private bool mDestroyed;

		public event EventHandler<EventArgs> OnAdLoaded;
		public event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
#pragma warning disable 0067
		public event EventHandler<EventArgs> OnAdClosed;
		public event EventHandler<EventArgs> OnAdLeavingApplication;
#pragma warning restore 0067

		public BannerView(string adUnitId, AdSize adSize, AdPosition position)
		{
			mName = "BannerView(" + adSize + ", " + position + ")";
			Print("created for " + adUnitId);
		}

		public void LoadAd(AdRequest request)
		{
			if (mDestroyed)
			{
				Print("LoadAd ignored: destroyed");
				return;
			}
			if (AdsClock.FailLoads)
			{
				mLoaded = false;
				Print("LoadAd failed (" + request + ")");
				if (OnAdFailedToLoad != null)
				{
					AdFailedToLoadEventArgs args = new AdFailedToLoadEventArgs();
					args.Message = "No fill";
					OnAdFailedToLoad(this, args);
				}
				return;
			}
			mLoaded = true;
			Print("LoadAd loaded (" + request + ")");
			if (OnAdLoaded != null)
			{
				OnAdLoaded(this, EventArgs.Empty);
			}
		}

		public void Show()
		{
			Print(mLoaded ? "Show" : "Show (nothing loaded)");
		}

		public void Hide()
		{
			Print("Hide");
		}

		public void Destroy()
		{
			mDestroyed = true;
			mLoaded = false;
			Print("Destroy");
		}

		private void Print(string line)
		{
			Debug.Log("GoogleMobileAds: " + mName + " " + line);
		}
	}
}
