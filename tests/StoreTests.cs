using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

/// <summary>
/// The store, the menu's skin bar and the paid-skin preview.
/// </summary>
public class StoreTests : GameTest
{
	const string NotBought = "Not initialized, purchase not attempted.";

	// Screen pixels of the title screen's icons.
	static readonly Vector2 Cart = new Vector2(1180, 650);
	static readonly Vector2 NoAds = new Vector2(1180, 530);

	static Scene Top()
	{
		return SceneManager.Instance.Peek();
	}

	static TanColorButton SkinButton(string name)
	{
		return GameObject.Find(name).GetComponent<TanColorButton>();
	}

	/// <summary>
	/// Taps the named skin on the menu's skin bar.
	/// </summary>
	void TapSkin(string name)
	{
		Vector2 pixel = Pixel(SkinButton(name).transform.position, GameObject.Find("MainMenuCamera").transform.position);
		Player.Tap(pixel.x, pixel.y);
	}

	/// <summary>
	/// Leaves the title with a tap, so that the skin bar rises onto the screen.
	/// </summary>
	void LeaveTitle()
	{
		Player.Tap(640, 360);
		Player.Wait(1);
	}

	/// <summary>
	/// A new Player on the same data folder, after the save has had a frame to write itself.
	/// </summary>
	void Restart()
	{
		Player.Frames(1);
		Start();
	}

	/// <summary>
	/// Completes the first count Ocean puzzles (a star each), the first silver of them in silver
	/// time attack (a rabbit each) and the first gold of them in gold (a turtle each).
	/// </summary>
	static void Complete(int count, int silver, int gold)
	{
		for (int i = 0; i < count; i++)
		{
			string key = Magic.OceanPuzzles[i].Key;
			SaveManager.TheSave.SetPuzzleComplete(key, 30);
			if (i < gold)
			{
				SaveManager.TheSave.SetTimeAttackComplete(PuzzleScene.PuzzleMode.Timed_Gold, key);
			}
			else if (i < silver)
			{
				SaveManager.TheSave.SetTimeAttackComplete(PuzzleScene.PuzzleMode.Timed_Silver, key);
			}
		}
	}

	[Fact]
	public void StoreAndNoAdsButtonGoToTheUnavailableStoreAndBuyNothing()
	{
		Start();
		TextWriter console = Console.Out;
		StringWriter log = new StringWriter();
		Console.SetOut(log);
		try
		{
			Player.Tap(NoAds.x, NoAds.y);
			Assert.Equal("Store Unavailable", IAPManager.PurchaseManager.StatusString);

			Player.Frames(1, Cart);
			Player.Frames(3);
			StoreScene store = Assert.IsType<StoreScene>(Top());
			Assert.True(store.ObjectRoots[0].position.y < 0);
			Player.Wait(2);
			Assert.True(Vector2.Distance(new Vector2(3.2f, 4.4f), store.ObjectRoots[0].position) < 0.01f);
			Assert.Equal("x 7", store.HintPoints.text);

			foreach (Transform item in store.ObjectRoots)
			{
				Player.Tap(item.position.x * 100, item.position.y * 100);
			}
		}
		finally
		{
			Console.SetOut(console);
		}
		// The no-ads button and the store's five purchase buttons each asked IAPManager; the last
		// item asked it to restore.
		Assert.Equal(6, CountOf(log.ToString(), NotBought));
		Assert.True((bool)typeof(IAPManager).GetField("mRestore", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(IAPManager.PurchaseManager));
		Assert.False(SaveManager.TheSave.GetNoAds());
		Assert.False(SaveManager.TheSave.GetUnlimitedHInts());
		Assert.Equal(7, SaveManager.TheSave.GetHintCount());

		Player.Back();
		Assert.IsType<MainMenuScene>(Top());
		Assert.Null(GameObject.Find("StoreRoot"));
		Assert.NotNull(GameObject.Find("NoAdsButton"));
	}

	[Fact]
	public void TappingAnUnlockedSkinSelectsItForTheNextPuzzle()
	{
		Start();
		Complete(3, 0, 0);
		Restart();
		LeaveTitle();
		Assert.Equal("OrangeTans", PlayerPrefs.GetString("TanColor"));

		TapSkin("PurpleTans");
		Assert.Equal("PurpleTans", PlayerPrefs.GetString("TanColor"));

		// The next puzzle: the Ocean pack's first.
		Vector2 ocean = Pixel(GameObject.Find("OceanLevelIcon").transform.position, GameObject.Find("MainMenuCamera").transform.position);
		Player.Tap(ocean.x, ocean.y);
		Player.Wait(1);
		foreach (PuzzleSelectIcon icon in GameObject.Find("IconParentTransform").GetComponentsInChildren<PuzzleSelectIcon>())
		{
			if (icon.Drawer.Puzzle == Magic.OceanPuzzles[0])
			{
				Player.Tap(icon.transform.position.x * 100, icon.transform.position.y * 100);
			}
		}
		Player.Wait(2);
		Assert.IsType<PuzzleScene>(Top());
		TanPiece[] tans = GameObject.Find("PuzzleRoot").GetComponentsInChildren<TanPiece>();
		Assert.Equal(7, tans.Length);
		foreach (TanPiece tan in tans)
		{
			Assert.Equal("PurpleTans", tan.GetComponent<tk2dSprite>().Collection.spriteCollectionName);
		}
		Color purple = new Color(0.223529f, 0.682352f, 0.050980f, 0.7f);
		Assert.True(Magic.PuzzleBackgroundColor == purple);
		Assert.True(GameObject.Find("backdrop").GetComponent<tk2dSprite>().color == purple);
	}

	[Fact]
	public void SkinsUnlockByTheirOwnCountOnly()
	{
		// 5 stars, 5 rabbits and 4 turtles: Purple (3 stars) and Silver (5 rabbits) are open, Blue
		// (6 stars) and Gold (5 turtles) stay locked.
		Start();
		Complete(5, 5, 4);
		Restart();
		LeaveTitle();
		Assert.False(SkinButton("PurpleTans").Lock.gameObject.activeSelf);
		Assert.True(SkinButton("BlueTans").Lock.gameObject.activeSelf);
		Assert.False(SkinButton("SilverTans").Lock.gameObject.activeSelf);
		Assert.True(SkinButton("GoldTans").Lock.gameObject.activeSelf);

		TapSkin("GoldTans");
		Assert.Equal("OrangeTans", PlayerPrefs.GetString("TanColor"));
		Assert.IsType<MainMenuScene>(Top());
		TapSkin("SilverTans");
		Assert.Equal("SilverTans", PlayerPrefs.GetString("TanColor"));
	}

	[Fact]
	public void PaidSkinOpensThePreviewWhereNothingIsBought()
	{
		Start();
		LeaveTitle();
		TapSkin("SumacWood");
		Assert.IsType<PuzzlePiecePurchasePreviewScene>(Top());
		TanBase tans = GameObject.Find("TanBase").GetComponent<TanBase>();
		foreach (tk2dSprite piece in new[] { tans.LT1, tans.LT2, tans.MT, tans.ST1, tans.ST2, tans.SQ, tans.PA })
		{
			Assert.Equal("SumacWood", piece.Collection.spriteCollectionName);
		}
		Assert.Equal("Sumac", GameObject.Find("BuyDialog").GetComponent<BuyDialog>().Skin.text);

		Player.Tap(640, 120);
		Assert.IsType<PuzzlePiecePurchasePreviewScene>(Top());
		Assert.False(SaveManager.TheSave.OwnsPaidPiece(IAPManager.SKU_WOOD_ONE));
		Player.Back();
		Assert.IsType<MainMenuScene>(Top());
		Assert.Null(GameObject.Find("PuzzlePiecePurchasePreviewRoot"));
		Assert.True(SkinButton("SumacWood").Lock.gameObject.activeSelf);
		Assert.Equal("OrangeTans", PlayerPrefs.GetString("TanColor"));

		// Only the test's own call makes it owned; then a tap selects it.
		SaveManager.TheSave.SetPieceBought(IAPManager.SKU_WOOD_ONE);
		Player.Frames(1);
		TapSkin("SumacWood");
		Assert.IsType<MainMenuScene>(Top());
		Assert.Equal("SumacWood", PlayerPrefs.GetString("TanColor"));
	}

	static int CountOf(string text, string line)
	{
		return (text.Length - text.Replace(line, "").Length) / line.Length;
	}
}
