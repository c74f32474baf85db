/*
 * Tapping signs the player in to the social platform; only on success does it show achievements,
 * recheck them and submit the time-attack score.
 */
using UnityEngine;

	public class AchievementIcon : SceneObject {

		public override bool OnSingleTap (Gesture g)
		{
			Social.localUser.Authenticate((bool success) => {
				if (success) {
					if (!PlayerPrefs.HasKey("GPGS")) {
						PlayerPrefs.SetInt("GPGS", 1);
					}

					Social.ShowAchievementsUI();
					AchievementManager.Instance.CheckAllAchievements();
					Social.ReportScore(TimeAttackSorter.TheSorter.Score, "LEADERBOARD_ID_PLACEHOLDER", (bool l) => {
					});

				}
			});
			return true;
		}
	}
