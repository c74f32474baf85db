using System;
using System.Text.RegularExpressions;
using ChartboostSDK;
using UnityEngine;
using Xunit;

/// <summary>
/// The hint overlay over a puzzle: hint points, a piece's hint, the free video hint.
/// </summary>
public class HintTests : GameTest
{
	void Tap(string name)
	{
		Vector3 p = GameObject.Find(name).transform.position;
		Player.Tap(p.x * 100, p.y * 100);
	}

	/// <summary>
	/// The outline of the piece with the given index, under the puzzle's drawer.
	/// </summary>
	static GameObject Outline(Magic.TanIndex index)
	{
		return GameObject.Find("PuzzleDrawer").GetComponentsInChildren<HintRenderer>(true)[(int)index].gameObject;
	}

	/// <summary>
	/// A save with a star, then the Ocean pack's first puzzle (boat003) by input, its tans scattered
	/// by the first tap.
	/// </summary>
	void OpenPuzzle(bool newSave = true)
	{
		if (newSave)
		{
			StartWith(1);
		}
		else
		{
			Start();
		}
		OpenOcean();
		OpenBoat(false);
		Player.Tap(640, 360);
		Player.Wait(2);
	}

	/// <summary>
	/// The lightbulb's button opens the overlay, which springs up onto the screen.
	/// </summary>
	HintScene OpenHint()
	{
		Tap("UseHintButton");
		Player.Wait(1.5f);
		return Assert.IsType<HintScene>(SceneManager.Instance.Peek());
	}

	[Fact]
	public void TheHintButtonOpensTheOverlayWithTheHintPoints()
	{
		OpenPuzzle();
		HintScene hint = OpenHint();
		Assert.Equal("OceanLevel Puzzle Hint", Stack);
		Assert.Equal(0, ((Vector2)hint.HintMenuRoot.position).magnitude, 2);
		Assert.Equal("x 7", hint.HintPoints.text);
		Assert.Null(GameObject.Find("Lightbulb"));
	}

	[Fact]
	public void APiecesHintSpendsAPointShowsItsOutlineAndIsKeptForThePuzzle()
	{
		OpenPuzzle();
		GameObject medium = Outline(Magic.TanIndex.MediumIndex);
		Assert.False(medium.activeSelf);
		OpenHint();
		Tap("HintButton_Medium");
		Assert.Equal("OceanLevel Puzzle", Stack);
		Assert.True(medium.activeSelf);
		Assert.Equal(6, SaveManager.TheSave.GetHintCount());

		// Bought: dimmed, and a tap spends nothing and leaves the overlay open.
		OpenHint();
		Assert.Equal(0.5f, GameObject.Find("HintButton_Medium").GetComponent<tk2dSprite>().color.a);
		Tap("HintButton_Medium");
		Assert.Equal("OceanLevel Puzzle Hint", Stack);
		Assert.Equal(6, SaveManager.TheSave.GetHintCount());
		Player.Back();
		Assert.Equal("OceanLevel Puzzle", Stack);
		Assert.True(GameObject.Find("Lightbulb").activeSelf);

		// The first small triangle's hint shows both small triangles.
		OpenHint();
		Tap("HintButton_SmallOne");
		Assert.True(Outline(Magic.TanIndex.SmallOneIndex).activeSelf);
		Assert.True(Outline(Magic.TanIndex.SmallTwoIndex).activeSelf);
		Assert.Equal(5, SaveManager.TheSave.GetHintCount());

		// Reopened in a new game, the bought outlines show from the first tap.
		Player.Frames(1);
		OpenPuzzle(false);
		Assert.Equal(5, SaveManager.TheSave.GetHintCount());
		Assert.True(Outline(Magic.TanIndex.MediumIndex).activeSelf);
		Assert.True(Outline(Magic.TanIndex.SmallTwoIndex).activeSelf);
		Assert.False(Outline(Magic.TanIndex.SquareIndex).activeSelf);
	}

	[Fact]
	public void WithNoPointsLeftTheButtonShakesAndNothingIsSpent()
	{
		OpenPuzzle();
		for (int i = 0; i < 7; i++)
		{
			SaveManager.TheSave.UseHint("fish017", (Magic.TanIndex)i);
		}
		HintScene hint = OpenHint();
		Assert.Equal("x 0", hint.HintPoints.text);
		Transform square = GameObject.Find("HintButton_Square").transform;
		float x = square.localPosition.x;
		Vector2 p = square.position * 100;
		Player.Frames(1, p);
		Player.Frames(1);
		Assert.True(square.localPosition.x > x + 0.05f, "the button did not shake");
		Player.Wait(1);
		Assert.Equal(x, square.localPosition.x, 2);
		Assert.Equal("OceanLevel Puzzle Hint", Stack);
		Assert.False(Outline(Magic.TanIndex.SquareIndex).activeSelf);
		Assert.Equal(0, SaveManager.TheSave.GetHintCount());
		Assert.Null(SaveManager.TheSave.GetHintStates("boat003"));

		// Beside the menu, a tap closes the overlay.
		Player.Tap(640, 50);
		Assert.Equal("OceanLevel Puzzle", Stack);
	}

	[Fact]
	public void AWatchedVideoAddsItsHintAndStartsTheWait()
	{
		OpenPuzzle();
		OpenHint();
		FreeHintButton free = GameObject.Find("FreeHintButton").GetComponent<FreeHintButton>();
		Assert.True(free.GetFreeHintText.gameObject.activeSelf);
		Assert.Equal("Watch a video for a free hint", free.GetFreeHintText.text);
		Assert.True(free.WatchVideoIcon.gameObject.activeSelf);
		Assert.False(free.NextFreeHint.gameObject.activeSelf);

		DateTime before = DateTime.Now;
		Tap("FreeHintButton");
		DateTime after = DateTime.Now;
		Assert.Equal(8, SaveManager.TheSave.GetHintCount());
		Assert.Equal("x 8", ((HintScene)SceneManager.Instance.Peek()).HintPoints.text);
		DateTime last = SaveManager.TheSave.GetLastFreeHint();
		Assert.InRange(last, before, after);
		Assert.False(free.GetFreeHintText.gameObject.activeSelf);
		Assert.True(free.NextFreeHint.gameObject.activeSelf);
		Assert.Matches(@"^Next free hint in 3:5\d:\d\d$", free.NextFreeHint.text);

		// The countdown is the wait less the time since the stored last free hint.
		SaveManager.TheSave.SetLastFreeHint(last.AddMinutes(-(Magic.MinutesBetweenFreeHints - 5)));
		before = DateTime.Now;
		Player.Frames(1);
		after = DateTime.Now;
		Match shown = Regex.Match(free.NextFreeHint.text, @"^Next free hint in 0:0(\d):(\d\d)$");
		Assert.True(shown.Success, free.NextFreeHint.text);
		TimeSpan left = new TimeSpan(0, int.Parse(shown.Groups[1].Value), int.Parse(shown.Groups[2].Value));
		TimeSpan end = SaveManager.TheSave.GetLastFreeHint().AddMinutes(Magic.MinutesBetweenFreeHints) - before;
		Assert.InRange(left, end - (after - before) - TimeSpan.FromSeconds(1), end);

		// A tap while waiting shows no video.
		Tap("FreeHintButton");
		Assert.Equal(8, SaveManager.TheSave.GetHintCount());

		// Once the wait is over, the video is offered again.
		SaveManager.TheSave.SetLastFreeHint(last.AddMinutes(-Magic.MinutesBetweenFreeHints - 1));
		Player.Frames(2);
		Assert.True(free.GetFreeHintText.gameObject.activeSelf);
		Assert.False(free.NextFreeHint.gameObject.activeSelf);
	}

	[Fact]
	public void WithNoVideoTheFreeHintSaysNoneIsAvailable()
	{
		OpenPuzzle();
		Chartboost.NoRewardedVideo = true;
		// Opened during the wait, it counts down; once the wait is over, it says that no video is there.
		SaveManager.TheSave.SetLastFreeHint(DateTime.Now);
		OpenHint();
		FreeHintButton free = GameObject.Find("FreeHintButton").GetComponent<FreeHintButton>();
		Assert.True(free.NextFreeHint.gameObject.activeSelf);
		SaveManager.TheSave.SetLastFreeHint(DateTime.Now.AddMinutes(-Magic.MinutesBetweenFreeHints - 1));
		Player.Frames(2);
		Assert.False(free.NextFreeHint.gameObject.activeSelf);
		Assert.True(free.NoAdAvailable.gameObject.activeSelf);
		Assert.Equal("No video available right now", free.NoAdAvailable.text);
		Assert.False(free.GetFreeHintText.gameObject.activeSelf);
		Tap("FreeHintButton");
		Assert.Equal(7, SaveManager.TheSave.GetHintCount());
		Assert.True(free.NoAdAvailable.gameObject.activeSelf);
	}

	[Fact]
	public void UnlimitedHintsSpendNothingAndHideTheWaysToGetMore()
	{
		OpenPuzzle();
		SaveManager.TheSave.SetUnlimitedHints();
		HintScene hint = OpenHint();
		Assert.Equal("x ∞", hint.HintPoints.text);
		Assert.False(hint.VideoHintButton.activeSelf);
		Assert.False(hint.InfiniteHintsButton.activeSelf);
		Tap("HintButton_Square");
		Assert.True(Outline(Magic.TanIndex.SquareIndex).activeSelf);
		Assert.Equal(7, SaveManager.TheSave.GetHintCount());
	}

	[Fact]
	public void NoHintButtonInTimedModesOrOnTheSquarePuzzle()
	{
		Start();
		foreach (PuzzleScene.PuzzleMode mode in new[] { PuzzleScene.PuzzleMode.Timed_Silver, PuzzleScene.PuzzleMode.Timed_Gold, PuzzleScene.PuzzleMode.Normal })
		{
			HardCodedPuzzle puzzle = mode == PuzzleScene.PuzzleMode.Normal ? (HardCodedPuzzle)new Convex00() : Magic.OceanPuzzles[0];
			PuzzleCreatorOptions.Instance.SetOptions(puzzle, PlayerPrefs.GetString("TanColor"), mode);
			SceneManager.Instance.PushSceneByName("Puzzle");
			Player.Wait(1);
			Assert.Equal("MainMenu Puzzle", Stack);
			Assert.Null(GameObject.Find("UseHintButton"));
			// The first tap scatters the tans; the second lands where the lightbulb would be.
			Player.Tap(640, 360);
			Player.Tap(70, 650);
			Assert.Equal("MainMenu Puzzle", Stack);
			Player.Back();
			Player.Wait(1);
		}
	}
}
