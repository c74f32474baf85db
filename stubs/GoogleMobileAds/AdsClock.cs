// Stand-in support for the ad plug-ins (Google Mobile Ads, Chartboost): the stand-in user's reactions
// to a shown ad (closing it, finishing a video) wait for the next frame. The Player (and tests) call
// Tick once a frame, after Engine.Step.
using System;
using System.Collections.Generic;

namespace GoogleMobileAds
{
	internal static class AdsClock
	{
		private static List<Action> sPending = new List<Action>();

		// Runs the action at the next Tick.
		internal static void Schedule(Action action)
		{
			sPending.Add(action);
		}

		// Runs what was scheduled before this call; what those actions schedule waits for the next Tick.
		internal static void Tick()
		{
			if (sPending.Count == 0)
			{
				return;
			}
			List<Action> due = sPending;
			sPending = new List<Action>();
			foreach (Action action in due)
			{
				action();
			}
		}

		internal static void Reset()
		{
			sPending.Clear();
		}
	}
}
