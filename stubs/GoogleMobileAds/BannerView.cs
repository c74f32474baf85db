// Stand-in for GoogleMobileAds.Api.BannerView (Google Mobile Ads plug-in): a banner that loads at
// once (OnAdLoaded) and prints what it is told. Loads never fail, and the stand-in user never
// clicks a banner, so OnAdFailedToLoad, OnAdClosed and OnAdLeavingApplication are not raised.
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
#pragma warning disable 0067
		public event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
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
