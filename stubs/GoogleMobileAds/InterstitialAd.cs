// Stand-in for GoogleMobileAds.Api.InterstitialAd (Google Mobile Ads plug-in): an interstitial that
// loads at once (OnAdLoaded); Show prints it and the stand-in user closes it at the next
// AdsClock.Tick (OnAdClosed). A shown ad must be loaded again. Loads never fail, and the stand-in
// user never clicks, so OnAdFailedToLoad and OnAdLeavingApplication are not raised.
using System;
using UnityEngine;

namespace GoogleMobileAds.Api
{
	public class InterstitialAd
	{
		private readonly string mAdUnitId;
		private bool mLoaded;
		private bool mDestroyed;

		public event EventHandler<EventArgs> OnAdLoaded;
		public event EventHandler<EventArgs> OnAdClosed;
#pragma warning disable 0067
		public event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
		public event EventHandler<EventArgs> OnAdLeavingApplication;
#pragma warning restore 0067

		public InterstitialAd(string adUnitId)
		{
			mAdUnitId = adUnitId;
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

		public bool IsLoaded()
		{
			return mLoaded;
		}

		public void Show()
		{
			if (!mLoaded)
			{
				Print("Show: nothing loaded");
				return;
			}
			mLoaded = false;
			Print("Show " + mAdUnitId);
			AdsClock.Schedule(Close);
		}

		public void Destroy()
		{
			mDestroyed = true;
			mLoaded = false;
			Print("Destroy");
		}

		private void Close()
		{
			if (mDestroyed)
			{
				return;
			}
			Print("closed by the user");
			if (OnAdClosed != null)
			{
				OnAdClosed(this, EventArgs.Empty);
			}
		}

		private void Print(string line)
		{
			Debug.Log("GoogleMobileAds: InterstitialAd " + line);
		}
	}
}
