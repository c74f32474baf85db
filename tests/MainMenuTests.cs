/*
 * Plays the main menu through the Player: the title of a new save, scrolling and Back, pack icons
 * that are locked or show progress, the volume toggle, the rate prompt and stars kept across runs.
 * Stars are written into the save as completed Ocean puzzles, and two frames pass so the save
 * reaches disk. A later Start() then begins a new run on the same data folder, which is how each
 * stored choice is checked.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class MainMenuTests : GameTest
{
	static Vector3 MenuCamera
	{
		get { return GameObject.Find("MainMenuCamera").transform.position; }
	}

	static void Tap(Player player, string objectName)
	{
		// The menu camera moves as the menu scrolls, so the pixel is taken relative to it at 100
		// pixels a unit: an icon at x 20 with the camera at 12.8 is tapped at pixel x 720.
		Vector2 p = Pixel(GameObject.Find(objectName).transform.position, MenuCamera);
		player.Tap(p.x, p.y);
	}

	/// <summary>
	/// Completes the given number of Ocean puzzles through the save, as solving them would, and lets
	/// the save reach the disk.
	/// </summary>
	void GiveStars(int count)
	{
		for (int i = 0; i < count; i++)
		{
			// Keys are taken from index 0, so GiveStars(8) after GiveStars(7) completes the same
			// seven again plus one more.
			SaveManager.TheSave.SetPuzzleComplete(Magic.OceanPuzzles[i].Key, 30);
		}
		Player.Frames(2);
	}

	[Fact]
	public void StartShowsTheMenuWithANewSave()
	{
		Start();

		Assert.StartsWith("scenes: MainMenu" + Environment.NewLine + "MainMenuRoot", Player.Show());
		Assert.Equal("OrangeTans", PlayerPrefs.GetString("TanColor"));
		Assert.True(PlayerPrefs.HasKey("FirstTimeMainMenu"));
		Assert.Equal(1, PlayerPrefs.GetInt(Magic.ShowBannersKey));
		Assert.True(File.Exists(Path.Combine(DataDir, "omgTangram.dat")));
		Player.Tap(640, 360);
		Assert.Equal("000", Text("StarCount"));
	}

	[Fact]
	public void TapLeavesTheTitleAndBackReturnsThenQuits()
	{
		Start();
		Player.Tap(640, 360);
		Player.Wait(2);

		// The tutorial icon, the first menu item, is now in the middle of the screen.
		Assert.Equal(GameObject.Find("TutorialLevelIcon").transform.position.x - 6.4f, MenuCamera.x, 1);
		Player.Drag(1000, 360, 600, 360);
		Player.Wait(2);
		// 12.8 units is the 1280-pixel screen at 100 pixels a unit.
		Assert.True(MenuCamera.x > 12.8f + 4);

		Player.Back();
		Player.Wait(2);
		// The first Back only scrolls the camera home to 0; the second, from there, quits.
		Assert.Equal(0, MenuCamera.x, 1);
		Assert.False(Player.Quit);
		Player.Back();
		Assert.True(Player.Quit);
	}

	[Fact]
	public void PackIconsShowProgressOrTheStarsTheyNeed()
	{
		Start();
		GiveStars(1);
		Start();
		Player.Tap(640, 360);

		// One Ocean star gives 1/43, while Farm, still locked, shows the 4 stars it needs in place
		// of a count.
		Assert.Equal("1/43", Text("OceanLevelIcon/CompleteCount"));
		Assert.Equal("4", Text("FarmLevelIcon/UnlockIndicator"));
		Assert.Null(GameObject.Find("FarmLevelIcon/CompleteCount"));
		Assert.Equal("1/1", Text("TutorialLevelIcon/CompleteCount"));

		// A locked pack ignores taps; an open one loads its scene.
		Player.Drag(1000, 360, 700, 360);
		Player.Wait(2);
		// With one star Farm is locked, so MainMenu stays on top; Ocean's tap stores the pack as
		// LastLevel.
		Tap(Player, "FarmLevelIcon");
		Assert.Equal("MainMenu", SceneManager.Instance.Peek().Name);
		Tap(Player, "OceanLevelIcon");
		Assert.Equal(Magic.OceanLevel, PlayerPrefs.GetString("LastLevel"));
	}

	[Fact]
	public void VolumeIconMutesAndTheChoiceSurvivesARestart()
	{
		Start();
		Tap(Player, "VolumeIcon");
		Player.Frames(1);
		Assert.Equal(0, DarkTonic.MasterAudio.MasterAudio.MasterVolumeLevel);
		Assert.Null(GameObject.Find("VolumeIcon/Fill"));

		Start();
		// The muted choice is read back by the new run; a second tap restores 1 and stores
		// playAll.
		Assert.Equal(0, DarkTonic.MasterAudio.MasterAudio.PlaylistMasterVolume);
		Tap(Player, "VolumeIcon");
		Player.Frames(1);
		Assert.Equal(1, DarkTonic.MasterAudio.MasterAudio.MasterVolumeLevel);
		Assert.Equal("playAll", PlayerPrefs.GetString("volumeState"));
	}

	[Fact]
	public void RatePromptShowsOnceAtEightStars()
	{
		Start();
		GiveStars(7);
		// Seven stars leave the rate key unset; with eight, the popup shows on the next run.
		Assert.False(PlayerPrefs.HasKey(Magic.ShowRateMe));
		GiveStars(8);
		Start();
		Assert.NotNull(GameObject.Find("RatePopUp"));

		StringWriter output = new StringWriter();
		TextWriter console = Console.Out;
		// The link that RateYes opens is read from console output, so stdout is captured and put
		// back in finally even if the tap throws.
		Console.SetOut(output);
		try
		{
			Tap(Player, "RateYes");
		}
		finally
		{
			Console.SetOut(console);
		}
		Assert.Contains("OpenURL market://details?id=", output.ToString());
		Assert.Null(GameObject.Find("RatePopUp"));
		Assert.Equal(1, PlayerPrefs.GetInt(Magic.Rated));

		// The key is used up: the next run shows no prompt.
		Start();
		Assert.Null(GameObject.Find("RatePopUp"));
	}

	[Fact]
	public void DecliningTheRatePromptClosesIt()
	{
		Start();
		GiveStars(8);
		Start();
		Tap(Player, "RateNo");
		Assert.Null(GameObject.Find("RatePopUp"));
		Assert.Equal(0, PlayerPrefs.GetInt(Magic.Rated));
	}

	[Fact]
	public void ASecondRunKeepsTheStars()
	{
		Start();
		GiveStars(2);
		Start();
		Assert.Equal(2, SaveManager.TheSave.GetStarCount());
		Assert.True(SaveManager.TheSave.GetPuzzleComplete(Magic.OceanPuzzles[1].Key));
		Assert.Equal("OrangeTans", PlayerPrefs.GetString("TanColor"));
		Player.Tap(640, 360);
		Assert.Equal("002", Text("StarCount"));
	}
}
