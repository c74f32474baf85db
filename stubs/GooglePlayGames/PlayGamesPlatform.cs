// Stand-in for GooglePlayGames.PlayGamesPlatform (Google Play Games plug-in): prints the screens it is
// asked to show and keeps the leaderboard ids.
using System.Collections.Generic;
using UnityEngine;

namespace GooglePlayGames
{
	public class PlayGamesPlatform
	{
		private static readonly PlayGamesPlatform sInstance = new PlayGamesPlatform();

		// Leaderboards shown, in order.
		internal static readonly List<string> LeaderboardsShown = new List<string>();

		private PlayGamesPlatform()
		{
		}

		public static PlayGamesPlatform Instance
		{
			get { return sInstance; }
		}

		public void ShowLeaderboardUI(string leaderboardId)
		{
			LeaderboardsShown.Add(leaderboardId);
			Debug.Log("GooglePlayGames: ShowLeaderboardUI " + leaderboardId);
		}

		internal static void Reset()
		{
			LeaderboardsShown.Clear();
		}
	}
}
