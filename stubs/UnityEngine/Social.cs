// Stand-in for UnityEngine.Social and UnityEngine.SocialPlatforms.ILocalUser (Unity engine, social
// platform): sign-in succeeds for a stand-in local user; achievement progress and scores are printed
// and kept, and succeed once the user has signed in; the achievements screen is printed.
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine.SocialPlatforms;

namespace UnityEngine
{
	public static class Social
	{
		private static readonly StandInLocalUser sLocalUser = new StandInLocalUser();

		// Every ReportProgress and ReportScore call, in order.
		internal static readonly List<(string Id, double Progress)> ReportedProgress = new List<(string Id, double Progress)>();
		internal static readonly List<(long Score, string Board)> ReportedScores = new List<(long Score, string Board)>();
		internal static int AchievementsUIShown;

		public static ILocalUser localUser
		{
			get { return sLocalUser; }
		}

		public static void ReportProgress(string achievementID, double progress, Action<bool> callback)
		{
			ReportedProgress.Add((achievementID, progress));
			bool success = sLocalUser.authenticated;
			Debug.Log("Social: ReportProgress " + achievementID + " " + progress.ToString(CultureInfo.InvariantCulture) + (success ? "" : " (not signed in)"));
			if (callback != null)
			{
				callback(success);
			}
		}

		public static void ReportScore(long score, string board, Action<bool> callback)
		{
			ReportedScores.Add((score, board));
			bool success = sLocalUser.authenticated;
			Debug.Log("Social: ReportScore " + score + " " + board + (success ? "" : " (not signed in)"));
			if (callback != null)
			{
				callback(success);
			}
		}

		public static void ShowAchievementsUI()
		{
			AchievementsUIShown++;
			Debug.Log("Social: ShowAchievementsUI");
		}

		// Signs the user out and forgets what was reported.
		internal static void Reset()
		{
			sLocalUser.SignOut();
			ReportedProgress.Clear();
			ReportedScores.Clear();
			AchievementsUIShown = 0;
		}

		private sealed class StandInLocalUser : ILocalUser
		{
			private bool mAuthenticated;

			public bool authenticated
			{
				get { return mAuthenticated; }
			}

			public string userName
			{
				get { return "Stand-in Player"; }
			}

			public void Authenticate(Action<bool> callback)
			{
				mAuthenticated = true;
				Debug.Log("Social: Authenticate: signed in as " + userName);
				if (callback != null)
				{
					callback(true);
				}
			}

			internal void SignOut()
			{
				mAuthenticated = false;
			}
		}
	}
}

namespace UnityEngine.SocialPlatforms
{
	public interface ILocalUser
	{
		bool authenticated { get; }
		string userName { get; }
		void Authenticate(Action<bool> callback);
	}
}
