using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class AchievementTests : GameTest
{
	/// <summary>
	/// The ids of every ReportProgress call so far, in call order, with duplicates kept.
	/// </summary>
	static List<string> Reported()
	{
		List<string> ids = new List<string>();
		foreach (var report in Social.ReportedProgress)
		{
			ids.Add(report.Id);
		}
		return ids;
	}

	/// <summary>
	/// Marks the first stars Ocean puzzles complete and sets one time-attack medal on the first
	/// puzzle. It then runs two frames and calls Start again before any tap; stars must not exceed
	/// the length of Magic.OceanPuzzles.
	/// </summary>
	void StartWithStars(int stars, PuzzleScene.PuzzleMode medal = PuzzleScene.PuzzleMode.Normal)
	{
		Start();
		for (int i = 0; i < stars; i++)
		{
			SaveManager.TheSave.SetPuzzleComplete(Magic.OceanPuzzles[i].Key, 30);
		}
		SaveManager.TheSave.SetTimeAttackComplete(medal, Magic.OceanPuzzles[0].Key);
		Player.Frames(2);
		Start();
	}

	static void Tap(Player player, string name)
	{
		// Turns the object's world position into a screen pixel, with the camera at the origin.
		Vector2 p = Pixel(GameObject.Find(name).transform.position, Vector3.zero);
		player.Tap(p.x, p.y);
	}

	[Fact]
	public void TheAchievementIconSignsInAndReportsEachCountReached()
	{
		StartWithStars(5);
		int scores = Social.ReportedScores.Count;
		Tap(Player, "AchievementIcon");

		Assert.Equal(1, Social.AchievementsUIShown);
		// With five stars both OCEAN and YELLOW are reported, in that order; with one star, as in
		// the leaderboard test, only OCEAN is.
		Assert.Equal(new[] { "ACHIEVEMENT_ID_OCEAN", "ACHIEVEMENT_ID_YELLOW" }, Reported());
		Assert.Equal(scores + 1, Social.ReportedScores.Count);
		Assert.Equal(1, PlayerPrefs.GetInt("GPGS"));
	}

	[Fact]
	public void AFirstTimeAttackMedalIsAnAchievement()
	{
		StartWithStars(1, PuzzleScene.PuzzleMode.Timed_Silver);
		Tap(Player, "AchievementIcon");

		Assert.Contains("ACHIEVEMENT_ID_ACHILLES", Reported());
		Assert.DoesNotContain("ACHIEVEMENT_ID_RABBIT", Reported());
	}

	[Fact]
	public void TheLeaderboardIconShowsTheBoardAndReportsTheScore()
	{
		StartWithStars(1);
		Tap(Player, "LeaderboardIcon");

		Assert.Equal(new[] { "LEADERBOARD_ID_PLACEHOLDER" }, GooglePlayGames.PlayGamesPlatform.LeaderboardsShown);
		Assert.Equal(new[] { "ACHIEVEMENT_ID_OCEAN" }, Reported());
		Assert.Equal("LEADERBOARD_ID_PLACEHOLDER", Social.ReportedScores[Social.ReportedScores.Count - 1].Board);
	}

	[Fact]
	public void SolvingAPuzzleReportsTheStarCountItReaches()
	{
		StartWith(4);
		OpenOcean();
		OpenBoat(false);
		Player.Tap(640, 360);
		Player.Wait(3);
		new TanSolver(Player).Solve();
		Player.Wait(2);

		Assert.Equal(5, SaveManager.TheSave.GetStarCount());
		// The save starts at four stars, so one solve reaches five and reports YELLOW alone; OCEAN
		// does not come up again.
		Assert.Equal(new[] { "ACHIEVEMENT_ID_YELLOW" }, Reported());
	}
}
