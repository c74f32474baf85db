// Stand-in for ChartboostSDK.Chartboost (Chartboost plug-in): caching an interstitial or rewarded
// video succeeds at once (a video fails with didFailToLoadRewardedVideo when NoRewardedVideo is set);
// showing a cached ad prints it and raises its display event, and at the next AdsClock.Tick the
// stand-in user finishes it: a rewarded video completes (didCompleteRewardedVideo with the reward),
// then the ad is closed and dismissed. A shown ad must be cached again. The stand-in user never clicks.
using System;
using System.Collections.Generic;
using GoogleMobileAds;
using UnityEngine;

namespace ChartboostSDK
{
	public static class Chartboost
	{
		// Hints granted by one watched video.
		private const int Reward = 1;

		private static readonly HashSet<CBLocation> sInterstitials = new HashSet<CBLocation>();
		private static readonly HashSet<CBLocation> sRewardedVideos = new HashSet<CBLocation>();

		// When set, no rewarded video is available anywhere.
		internal static bool NoRewardedVideo;

		public static event Action<CBLocation> didDisplayInterstitial;
		public static event Action<CBLocation> didCloseInterstitial;
		public static event Action<CBLocation> didDismissInterstitial;
		public static event Action<CBLocation, CBImpressionError> didFailToLoadRewardedVideo;
		public static event Action<CBLocation> didDisplayRewardedVideo;
		public static event Action<CBLocation, int> didCompleteRewardedVideo;
		public static event Action<CBLocation> didCloseRewardedVideo;
		public static event Action<CBLocation> didDismissRewardedVideo;
		// The stand-in user never clicks an ad.
#pragma warning disable 0414
		public static event Action<CBLocation> didClickInterstitial;
		public static event Action<CBLocation> didClickRewardedVideo;
#pragma warning restore 0414

		public static void cacheInterstitial(CBLocation location)
		{
			sInterstitials.Add(location);
			Print("cacheInterstitial " + location + ": cached");
		}

		public static bool hasInterstitial(CBLocation location)
		{
			return sInterstitials.Contains(location);
		}

		public static void showInterstitial(CBLocation location)
		{
			if (!sInterstitials.Remove(location))
			{
				Print("showInterstitial " + location + ": nothing cached");
				return;
			}
			Print("showInterstitial " + location);
			Raise(didDisplayInterstitial, location);
			AdsClock.Schedule(() =>
			{
				Print("interstitial " + location + " closed by the user");
				Raise(didCloseInterstitial, location);
				Raise(didDismissInterstitial, location);
			});
		}

		public static void cacheRewardedVideo(CBLocation location)
		{
			if (NoRewardedVideo)
			{
				Print("cacheRewardedVideo " + location + ": no video available");
				if (didFailToLoadRewardedVideo != null)
				{
					didFailToLoadRewardedVideo(location, CBImpressionError.NoAdFound);
				}
				return;
			}
			sRewardedVideos.Add(location);
			Print("cacheRewardedVideo " + location + ": cached");
		}

		public static bool hasRewardedVideo(CBLocation location)
		{
			return !NoRewardedVideo && sRewardedVideos.Contains(location);
		}

		public static void showRewardedVideo(CBLocation location)
		{
			if (!hasRewardedVideo(location))
			{
				Print("showRewardedVideo " + location + ": nothing cached");
				return;
			}
			sRewardedVideos.Remove(location);
			Print("showRewardedVideo " + location);
			Raise(didDisplayRewardedVideo, location);
			AdsClock.Schedule(() =>
			{
				Print("rewarded video " + location + " watched to the end (reward " + Reward + ") and closed by the user");
				if (didCompleteRewardedVideo != null)
				{
					didCompleteRewardedVideo(location, Reward);
				}
				Raise(didCloseRewardedVideo, location);
				Raise(didDismissRewardedVideo, location);
			});
		}

		// Forgets cached ads, the NoRewardedVideo flag and every subscriber.
		internal static void Reset()
		{
			sInterstitials.Clear();
			sRewardedVideos.Clear();
			NoRewardedVideo = false;
			didDisplayInterstitial = null;
			didClickInterstitial = null;
			didCloseInterstitial = null;
			didDismissInterstitial = null;
			didFailToLoadRewardedVideo = null;
			didDisplayRewardedVideo = null;
			didCompleteRewardedVideo = null;
			didClickRewardedVideo = null;
			didCloseRewardedVideo = null;
			didDismissRewardedVideo = null;
		}

		private static void Raise(Action<CBLocation> handler, CBLocation location)
		{
			if (handler != null)
			{
				handler(location);
			}
		}

		private static void Print(string line)
		{
			Debug.Log("Chartboost: " + line);
		}
	}
}
