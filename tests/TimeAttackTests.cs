using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

/// <summary>
/// The TimeAttack pack, its silver and gold modes in the level and on the menu, through the Player's
/// input.
/// </summary>
public class TimeAttackTests : GameTest
{
	// The tans in the order PuzzleScene makes them, and the turns that form the turtle and the rabbit.
	static readonly string[] sTans = { "largeTriangleOne", "largeTriangleTwo", "mediumTriangle", "smallTriangleOne", "smallTriangleTwo", "square", "parallelogram" };
	static readonly float[] sTurtle = { 180, 0, 225, 180, 90, 45, 90 };
	static readonly float[] sRabbit = { 135, 90, 135, 180, 270, 0, 315 };

	static Vector3 MenuCamera
	{
		get { return GameObject.Find("MainMenuCamera").transform.position; }
	}

	static SaveManager.PuzzleSave Saved(string key)
	{
		return SaveManager.TheSave.GetCompletePuzzleList().Find(p => p.PuzzleKey == key);
	}

	static PuzzleScene Puzzle
	{
		get { return (PuzzleScene)SceneManager.Instance.Peek(); }
	}

	/// <summary>
	/// The digits the countdown shows.
	/// </summary>
	static string Countdown
	{
		get
		{
			string shown = "";
			foreach (string place in new string[] { "Tens", "Ones" })
			{
				for (int i = 0; i < 10; i++)
				{
					shown += GameObject.Find("Countdown/" + place + i) != null ? i.ToString() : "";
				}
			}
			return shown;
		}
	}

	void Tap(string name)
	{
		Vector3 p = GameObject.Find(name).transform.position;
		Vector3 camera = SceneManager.Instance.Peek().Camera.transform.position;
		Player.Tap((p.x - camera.x) * 100, (p.y - camera.y) * 100);
	}

	/// <summary>
	/// A save with the time-attack puzzles from the given one on and the first Ocean puzzles complete
	/// in a minute, some with medals (key, seconds, medal); when one is named, the others have gold, so
	/// that silver can only pick it. Then the menu, scrolled to its end.
	/// </summary>
	void StartSaved(int firstTimeAttack, int ocean, string onlySilver, params (string Key, float Time, PuzzleScene.PuzzleMode Medal)[] medals)
	{
		Start();
		List<HardCodedPuzzle> puzzles = new List<HardCodedPuzzle>(Magic.TimeAttackPuzzles).GetRange(firstTimeAttack, Magic.TimeAttackPuzzles.Length - firstTimeAttack);
		puzzles.AddRange(new List<HardCodedPuzzle>(Magic.OceanPuzzles).GetRange(0, ocean));
		foreach (HardCodedPuzzle puzzle in puzzles)
		{
			SaveManager.TheSave.SetPuzzleComplete(puzzle.Key, 60);
			if (onlySilver != null && puzzle.Key != onlySilver)
			{
				SaveManager.TheSave.SetTimeAttackComplete(PuzzleScene.PuzzleMode.Timed_Gold, puzzle.Key);
			}
		}
		foreach (var medal in medals)
		{
			SaveManager.TheSave.SetPuzzleComplete(medal.Key, medal.Time);
			SaveManager.TheSave.SetTimeAttackComplete(medal.Medal, medal.Key);
		}
		Player.Frames(2);
		Start();
		Tap("RateNo");
		Player.Tap(640, 360);
		for (int i = 0; i < 10 && MenuCamera.x < 44; i++)
		{
			Player.Drag(1200, 360, 200, 360);
			Player.Wait(1);
		}
	}

	void OpenLevel()
	{
		Tap("TimeAttackLevelIcon");
		Player.Wait(1);
		Assert.Equal("TimeAttackLevel", Stack);
	}

	/// <summary>
	/// Scatters the tans with a tap, waits the given seconds and solves the puzzle; the seconds on
	/// its clock when it completed.
	/// </summary>
	float Solve(float wait = 0)
	{
		Player.Tap(640, 360);
		Player.Wait(wait + 1);
		new TanSolver(Player).Solve();
		Player.Wait(3);
		Assert.True(Puzzle.StarRoot.transform.parent == StarObject.TheStar.transform, "the puzzle did not complete");
		bool complete;
		float time;
		SaveManager.TheSave.GetPuzzleComplete(Puzzle.PuzzleKey, out complete, out time);
		return time;
	}

	static void AssertFormed(float[] turns)
	{
		for (int i = 0; i < sTans.Length; i++)
		{
			float z = GameObject.Find(sTans[i]).transform.eulerAngles.z;
			Assert.True(Math.Abs(Math.IEEERemainder(z - turns[i], 360)) < 1, sTans[i] + " is at " + z + ", not " + turns[i]);
		}
		Assert.True(GameObject.Find("parallelogram").GetComponent<TanPiece>().Flipped);
	}

	static void AssertModes(string silver, string gold, string score)
	{
		Assert.Equal(silver, Text("SilverButton/ProgressCounter"));
		Assert.Equal(gold, Text("GoldButton/ProgressCounter"));
		Assert.Equal(score, Text("Score"));
	}

	[Fact]
	public void ATanOnItsOutlineAtTheScreensEdgeStaysThere()
	{
		// number1's medium triangle lies on its outline at the bottom of the screen, beside the bounds.
		StartSaved(2, 15, null);
		OpenLevel();
		foreach (PuzzleSelectIcon icon in GameObject.Find("IconParentTransform").GetComponentsInChildren<PuzzleSelectIcon>())
		{
			if (icon.Drawer.Puzzle.Key == "number1")
			{
				Player.Tap(icon.transform.position.x * 100, icon.transform.position.y * 100);
			}
		}
		Assert.Equal("number1", Puzzle.PuzzleKey);
		Solve();
	}

	[Fact]
	public void ThePackPlaysAndItsModesUnlockWhenItsLastPuzzleIsSolved()
	{
		// 25 stars; boat003 has gold in 20 s, boat001 silver in 45 s.
		StartSaved(1, 14, null, ("boat003", 20, PuzzleScene.PuzzleMode.Timed_Gold), ("boat001", 45, PuzzleScene.PuzzleMode.Timed_Silver));
		// While number0 is unsolved the menu hides the modes and the pack's icon takes their place.
		Assert.Null(GameObject.Find("TimeAttackModeIcons"));
		Assert.Equal(47.2f, GameObject.Find("TimeAttackLevelIcon").transform.position.x, 3);
		OpenLevel();
		Assert.NotNull(GameObject.Find("SilverButton/Lock"));
		Assert.Null(GameObject.Find("GoldButton/ProgressCounter"));
		Tap("SilverButton");
		Assert.Equal("TimeAttackLevel", Stack);

		Tap("IconParentTransform/PuzzleSelectIcon(Clone)");
		Assert.Equal("number0", Puzzle.PuzzleKey);
		Assert.Equal("", Countdown);
		Solve();
		Player.Tap(640, 360);
		Player.Wait(1);
		Assert.Equal("TimeAttackLevel", Stack);
		Assert.True(SaveManager.TheSave.GetPuzzleComplete("number0"));

		// Medals: silver or gold on 2 of the 26 solved puzzles, gold on 1 of those 2; the score is a
		// point a second under a minute: 40 + 15.
		Assert.Null(GameObject.Find("SilverButton/Lock"));
		AssertModes("2 / 26", "1 / 2", "00055");
		// Unlocked in this run, while the menu hid its modes: the sorter still has the puzzle map.
		Tap("SilverButton");
		Assert.Equal("TimeAttackLevel Puzzle", Stack);
		Assert.Equal("60", Countdown);

		Player.Back();
		Player.Wait(0.1f);
		Player.Back();
		Player.Wait(1);
		Assert.Equal("MainMenu", Stack);
		Assert.Equal(51.2f, GameObject.Find("TimeAttackLevelIcon").transform.position.x, 3);
		AssertModes("2 / 26", "1 / 2", "00055");
	}

	[Fact]
	public void SilverUnderTheGoldTimeWinsGoldFormsTheTurtleAndReportsTheScore()
	{
		StartSaved(0, 13, "boat003");
		OpenLevel();
		AssertModes("24 / 25", "24 / 24", "00000");
		Tap("SilverButton");
		Assert.Equal("TimeAttackLevel Puzzle", Stack);
		string key = Puzzle.PuzzleKey;
		Assert.Equal("boat003", key);
		Assert.Equal("60", Countdown);
		float time = Solve();
		Assert.True(time < 30, "solved in " + time);
		Assert.Equal(TimeAttackLevel.CompletionLevel.Gold, Saved(key).TimeAttackCompletionLevel);
		AssertFormed(sTurtle);

		Player.Tap(640, 360);
		Player.Wait(1);
		Assert.Equal("TimeAttackLevel", Stack);
		int score = 60 - Mathf.CeilToInt(time);
		AssertModes("25 / 25", "25 / 25", score.ToString("00000"));
		Assert.Equal(((long)score, "LEADERBOARD_ID_PLACEHOLDER"), Social.ReportedScores[Social.ReportedScores.Count - 1]);
	}

	[Fact]
	public void SilverAfterTheGoldTimeFromTheMenuWinsSilverAndFormsTheRabbit()
	{
		StartSaved(0, 0, "number0");
		AssertModes("11 / 12", "11 / 11", "00000");
		Tap("SilverButton");
		Assert.Equal("MainMenu Puzzle", Stack);
		string key = Puzzle.PuzzleKey;
		Assert.Equal("number0", key);
		float time = Solve(30);
		Assert.InRange(time, 30, 60);
		Assert.Equal(TimeAttackLevel.CompletionLevel.Silver, Saved(key).TimeAttackCompletionLevel);
		AssertFormed(sRabbit);

		Player.Tap(640, 360);
		Player.Wait(1);
		Assert.Equal("MainMenu", Stack);
		AssertModes("12 / 12", "11 / 12", (60 - Mathf.CeilToInt(time)).ToString("00000"));
	}

	[Fact]
	public void WhenGoldRunsOutThePiecesFallAndTheLevelComesBack()
	{
		StartSaved(0, 13, null, ("boat003", 40, PuzzleScene.PuzzleMode.Timed_Silver));
		OpenLevel();
		Tap("GoldButton");
		// The only puzzle with silver and not gold.
		Assert.Equal("boat003", Puzzle.PuzzleKey);
		Assert.Equal("30", Countdown);
		Player.Tap(640, 360);
		Player.Wait(28);
		Assert.Equal("02", Countdown);
		List<TanPiece> tans = TanSolver.Tans;
		Player.Wait(2.5f);
		Assert.Equal("00", Countdown);
		Assert.Null(GameObject.Find("PuzzleDrawer"));
		float[] heights = tans.ConvertAll(t => t.transform.position.y).ToArray();
		Player.Wait(0.5f);
		for (int i = 0; i < tans.Count; i++)
		{
			Assert.True(tans[i].transform.position.y < heights[i] - 0.1f, tans[i].name + " did not fall");
		}

		Player.Wait(1.5f);
		Assert.Equal("TimeAttackLevel", Stack);
		Assert.Equal(TimeAttackLevel.CompletionLevel.Silver, Saved("boat003").TimeAttackCompletionLevel);
		AssertModes("1 / 25", "0 / 1", "00020");
	}
}
