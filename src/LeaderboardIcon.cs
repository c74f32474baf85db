/*
 * Tapping signs the player in; only on success does it open the Google Play Games leaderboard,
 * recheck achievements and submit the time-attack score to that same leaderboard.
 */
using UnityEngine;
using GooglePlayGames;

	public class LeaderboardIcon : SceneObject {

		public override bool OnSingleTap (Gesture g)
		{

			Social.localUser.Authenticate((bool success) => {
				if (success) {
					if (!PlayerPrefs.HasKey("GPGS")) {
						PlayerPrefs.SetInt("GPGS", 1);
					}

					PlayGamesPlatform.Instance.ShowLeaderboardUI("LEADERBOARD_ID_PLACEHOLDER");
					AchievementManager.Instance.CheckAllAchievements();
					Social.ReportScore(TimeAttackSorter.TheSorter.Score, "LEADERBOARD_ID_PLACEHOLDER", (bool l) => {
					});

				}
			});

			return true;
		}
	}
