/*
 * Reports achievements to Unity's Social API from two counters: the star count in the save and the
 * silver and gold totals from the time-attack sorter. A single instance is created the first time
 * Instance is read and is reached through that property. Its three check methods read
 * SaveManager.TheSave and TimeAttackSorter.TheSorter each time they are called and keep no state
 * between calls. CheckAllAchievements reports every threshold already reached.
 * CheckCurrentStarCountAchievement reports only the threshold that matches the exact current
 * count, and CheckTimeAttackAchievement repeats the time-attack part of the full check. Every
 * report sends 100 percent, and every result callback is empty.
 */
using UnityEngine;

public class AchievementManager {


	/// <summary>
	/// Created on the first read of Instance and then reused for every later call.
	/// </summary>
	private static AchievementManager mInstance;

    /// <summary>
    /// Protected, so outside code gets the object through Instance, although a subclass can still
    /// construct its own.
    /// </summary>
    protected AchievementManager() {
    }

	public static AchievementManager Instance
	{
		get
		{
			if ( mInstance == null )
			{
				mInstance = new AchievementManager();
			}
			return mInstance;
		}
	}

    /// <summary>
    /// Achievement IDs passed to Social.ReportProgress. The star thresholds map to them in
    /// declaration order, from Ocean at 1 star through Farm at 125, and the last three IDs belong
    /// to time attack.
    /// </summary>
    private string OceanAchievement = "ACHIEVEMENT_ID_OCEAN";
    private string YellowAchievement = "ACHIEVEMENT_ID_YELLOW";
    private string BuildingAchievement = "ACHIEVEMENT_ID_BUILDING";
    private string GreenAchievement = "ACHIEVEMENT_ID_GREEN";
    private string TimeAttackAchievement = "ACHIEVEMENT_ID_TIME_ATTACK";
    private string BlueAchievement = "ACHIEVEMENT_ID_BLUE";
    private string QuestionAchievement = "ACHIEVEMENT_ID_QUESTION";
    private string PurpleAchievement = "ACHIEVEMENT_ID_PURPLE";
    private string GemAchievement = "ACHIEVEMENT_ID_GEM";
    private string RedAchievement = "ACHIEVEMENT_ID_RED";
    private string FarmAchievement = "ACHIEVEMENT_ID_FARM";
    private string AchillesAchievement = "ACHIEVEMENT_ID_ACHILLES";
    private string RabbitAchievement = "ACHIEVEMENT_ID_RABBIT";
    private string TortoiseAchievement = "ACHIEVEMENT_ID_TORTOISE";

    /// <summary>
    /// Reports every achievement whose threshold is met, not only new ones, so calling it again
    /// sends the same reports again. For example, with 30 stars the checks at 1, 5, 10, 15 and 25
    /// pass, and five star achievements are reported.
    /// </summary>
    public void CheckAllAchievements() {

        int starCount = 0;
        starCount = SaveManager.TheSave.GetStarCount();
        var silverObtained = TimeAttackSorter.TheSorter.silverObtained;
        var goldObtained = TimeAttackSorter.TheSorter.goldObtained;
        // A progress of 100.0 marks the achievement as fully earned, and the success flag passed
        // back is ignored.
        if (starCount >= 1) {
            Social.ReportProgress(OceanAchievement, 100.0f, (bool success) => {
            });
        }
        
        if (starCount >= 5) {
            Social.ReportProgress(YellowAchievement, 100.0f, (bool success) => {
            });
        }
        
        if (starCount >= 10) {
            Social.ReportProgress(BuildingAchievement, 100.0f, (bool success) => {
            });
        }
        
        if (starCount >= 15) {
            Social.ReportProgress(GreenAchievement, 100.0f, (bool success) => {
            });
        }
        
        if (starCount >= 25) {
            Social.ReportProgress(TimeAttackAchievement, 100.0f, (bool success) => {
            });
        }
        
        if (starCount >= 35) {
            Social.ReportProgress(BlueAchievement, 100.0f, (bool success) => {
            });
        }
        
        if (starCount >= 50) {
            Social.ReportProgress(QuestionAchievement, 100.0f, (bool success) => {
            });
        }
        
        if (starCount >= 60) {
            Social.ReportProgress(PurpleAchievement, 100.0f, (bool success) => {
            });
        }
        
        if (starCount >= 75) {
            Social.ReportProgress(GemAchievement, 100.0f, (bool success) => {
            });
        }
        
        if (starCount >= 100) {
            Social.ReportProgress(RedAchievement, 100.0f, (bool success) => {
            });
        }
        
        if (starCount >= 125) {
            Social.ReportProgress(FarmAchievement, 100.0f, (bool success) => {
            });
        }

        // Either medal type counts toward these two thresholds, but each total is tested on its
        // own and the two are never added. For example, 100 silver and 60 gold meets the 1
        // threshold but not the 150 threshold.
        if (silverObtained >= 1 || goldObtained >= 1) {
            Social.ReportProgress(AchillesAchievement, 100.0f, (bool success) => {

            });
        }

        if (silverObtained >= 150 || goldObtained >= 150) {
            Social.ReportProgress(RabbitAchievement, 100.0f, (bool success) => {

            });
        }
		
		// Only gold counts here, so 150 silver with less than 150 gold does not report this
		// achievement.
		if (goldObtained >= 150) {
			Social.ReportProgress(TortoiseAchievement, 100.0f, (bool success) => {

            });
		}
    }

    /// <summary>
    /// Compares with equality, so a report is sent only when the count sits exactly on a threshold.
    /// At 6 stars nothing is sent, and the 5-star achievement is reported only while the count is
    /// exactly 5. Because the tests form an else-if chain, a call makes at most one report.
    /// </summary>
    public void CheckCurrentStarCountAchievement() {

        int starCount = 0;
        starCount = SaveManager.TheSave.GetStarCount();
        if (starCount == 1) {
            Social.ReportProgress(OceanAchievement, 100.0f, (bool success) => {
            });
        } else if (starCount == 5) {
            Social.ReportProgress(YellowAchievement, 100.0f, (bool success) => {
            });
        } else if (starCount == 10) {
            Social.ReportProgress(BuildingAchievement, 100.0f, (bool success) => {
            });
        } else if (starCount == 15) {
            Social.ReportProgress(GreenAchievement, 100.0f, (bool success) => {
            });
        } else if (starCount == 25) {
            Social.ReportProgress(TimeAttackAchievement, 100.0f, (bool success) => {
            });
        } else if (starCount == 35) {
            Social.ReportProgress(BlueAchievement, 100.0f, (bool success) => {
            });
        } else if (starCount == 50) {
            Social.ReportProgress(QuestionAchievement, 100.0f, (bool success) => {
            });
        } else if (starCount == 60) {
            Social.ReportProgress(PurpleAchievement, 100.0f, (bool success) => {
            });
        } else if (starCount == 75) {
            Social.ReportProgress(GemAchievement, 100.0f, (bool success) => {
            });
        } else if (starCount == 100) {
            Social.ReportProgress(RedAchievement, 100.0f, (bool success) => {
            });
        } else if (starCount == 125) {
            Social.ReportProgress(FarmAchievement, 100.0f, (bool success) => {
            });
        }



    }

    /// <summary>
    /// Runs the same three time-attack checks that end CheckAllAchievements, for callers that need
    /// no star checks.
    /// </summary>
    public void CheckTimeAttackAchievement() {

        var silverObtained = TimeAttackSorter.TheSorter.silverObtained;
        var goldObtained = TimeAttackSorter.TheSorter.goldObtained;
        if (silverObtained >= 1 || goldObtained >= 1) {
            Social.ReportProgress(AchillesAchievement, 100.0f, (bool success) => {

            });
        }

        if (silverObtained >= 150 || goldObtained >= 150) {
            Social.ReportProgress(RabbitAchievement, 100.0f, (bool success) => {

            });
        }
		
        if (goldObtained >= 150) {
            Social.ReportProgress(TortoiseAchievement, 100.0f, (bool success) => {

            });
		}
    }

}
