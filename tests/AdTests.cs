using UnityEngine;
using Xunit;

public class AdTests : GameTest
{
	static string Stack
	{
		get { return string.Join(" ", Player.SceneStack().ConvertAll(s => s.Name)); }
	}

	/// <summary>
	/// A save with the given stars (Ocean puzzles after the first, boat003) and, if asked, no ads.
	/// </summary>
	void StartWith(int stars, bool noAds = false)
	{
		Start();
		for (int i = 1; i <= stars; i++)
		{
			SaveManager.TheSave.SetPuzzleComplete(Magic.OceanPuzzles[i].Key, 30);
		}
		if (noAds)
		{
			SaveManager.TheSave.SetNoAds();
		}
		Player.Frames(2);
		Start();
	}

	void OpenOcean()
	{
		Player.Tap(640, 360);
		Player.Wait(2);
		Vector2 icon = Pixel(GameObject.Find("OceanLevelIcon").transform.position, GameObject.Find("MainMenuCamera").transform.position);
		Player.Tap(icon.x, icon.y);
		Player.Wait(1);
		Assert.Equal("OceanLevel", Stack);
	}

	/// <summary>
	/// Taps boat003's icon; the puzzle starts in the frame after the tap, with the Back key down if
	/// asked.
	/// </summary>
	void OpenBoat(bool back)
	{
		foreach (PuzzleSelectIcon icon in GameObject.Find("IconParentTransform").GetComponentsInChildren<PuzzleSelectIcon>())
		{
			if (icon.Drawer.Puzzle.Key == "boat003")
			{
				Vector3 p = icon.transform.position;
				Player.Frames(1, new Vector2(p.x * 100, p.y * 100));
				Player.Frames(1);
				if (back)
				{
					Player.Back();
				}
				Player.Frames(2);
			}
		}
	}

	[Fact]
	public void InterstitialsComeAfterThePlayTimeFromTwoStarsAndTakeTurns()
	{
		StartWith(2);
		Player.Wait(Magic.InterstitialShowThreshold + 1);
		OpenOcean();
		// AdMob's turn: Chartboost is next.
		Assert.Equal(1, PlayerPrefs.GetInt("videoCounter"));
		Assert.Equal(1, PlayerPrefs.GetInt("chartboostNext"));

		Player.Wait(Magic.InterstitialShowThreshold + 1);
		OpenBoat(true);
		// Chartboost's turn; the Back key pressed while it showed was not taken.
		Assert.Equal(2, PlayerPrefs.GetInt("videoCounter"));
		Assert.Equal(0, PlayerPrefs.GetInt("chartboostNext"));
		Assert.Equal("OceanLevel Puzzle", Stack);
		Player.Back();
		Assert.Equal("OceanLevel", Stack);
	}

	[Fact]
	public void NoInterstitialBelowTwoStarsOrWithNoAds()
	{
		StartWith(1);
		Player.Wait(Magic.InterstitialShowThreshold + 1);
		OpenOcean();
		Assert.Equal(0, PlayerPrefs.GetInt("videoCounter"));

		StartWith(2, true);
		Player.Wait(Magic.InterstitialShowThreshold + 1);
		OpenOcean();
		Assert.Equal(0, PlayerPrefs.GetInt("videoCounter"));
		Assert.Null(BannerAdController.BannerAd);
	}

	[Fact]
	public void BannersShowInPuzzlesFromFourStarsAndHideInMenus()
	{
		StartWith(3);
		OpenOcean();
		OpenBoat(false);
		Assert.False(BannerAdController.BannerShown);

		StartWith(4);
		OpenOcean();
		OpenBoat(false);
		Assert.True(BannerAdController.BannerShown);
		Player.Back();
		Player.Wait(1);
		Assert.Equal("OceanLevel", Stack);
		Assert.False(BannerAdController.BannerShown);
	}
}
