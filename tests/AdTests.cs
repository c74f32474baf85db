/*
 * Checks when interstitials and banners appear for a given star count and no-ads setting, and how
 * Back moves through the scene stack around them. It reads the results from the PlayerPrefs ad
 * counters and from BannerAdController.
 */
using UnityEngine;
using Xunit;

public class AdTests : GameTest
{
	[Fact]
	public void InterstitialsComeAfterThePlayTimeFromTwoStarsAndTakeTurns()
	{
		StartWith(2);
		// Waiting past Magic.InterstitialShowThreshold is what lets the next scene change show an
		// interstitial; the same wait comes before each one checked here.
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

		// The second argument true is the no-ads case. Even at two stars and past the threshold no
		// interstitial is counted, and no banner object is made.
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
		// Three stars are below the banner's threshold; four, in the next case, show it.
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

	[Fact]
	public void BackAfterASolvedPuzzleWithNoAdsReturnsToThePack()
	{
		// With no ads, one Back after the solved puzzle returns straight to OceanLevel.
		StartWith(1, true);
		OpenOcean();
		OpenBoat(false);
		Player.Tap(640, 360);
		Player.Wait(3);
		new TanSolver(Player).Solve();
		Player.Wait(3);
		Player.Back();
		Player.Wait(1);
		Assert.Equal("OceanLevel", Stack);
	}
}
