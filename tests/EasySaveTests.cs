/*
 * Records puzzle times, a hint and a bought piece through the EasySave store and confirms that
 * nothing reaches disk while the component is disabled. It then enables the store, which writes
 * its file within one frame, and starts a new run on the same data folder to read every value
 * back.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class EasySaveTests : GameTest
{
	static EasySaveManager Store
	{
		get { return GameObject.Find("EasySaveManager").GetComponent<EasySaveManager>(); }
	}

	[Fact]
	public void WhatTheStoreIsToldIsWrittenOnceEnabledAndReadBackNextRun()
	{
		Start();
		string file = Path.Combine(DataDir, "omgTangramES.dat");
		Store.SetPuzzleComplete("fish017", 42);
		// A slower second time for the same puzzle must not replace 42, which the reload checks.
		Store.SetPuzzleComplete("fish017", 50);
		Store.SetPuzzleComplete("dragTutorial", 10);
		Store.UseHint("fish017", Magic.TanIndex.SquareIndex);
		Store.SetPieceBought(IAPManager.SKU_WOOD_ONE);
		Assert.Equal(1, Store.GetStarCount());
		Player.Frames(2);
		Assert.False(File.Exists(file));

		Store.enabled = true;
		Player.Frames(1);
		Assert.True(File.Exists(file));

		Start();
		bool complete;
		float time;
		Store.GetPuzzleComplete("fish017", out complete, out time);
		Assert.True(complete);
		Assert.Equal(42, time);
		// On loading, every completed entry counts as a star but the tutorial, as in play.
		Assert.Equal(1, Store.GetStarCount());
		Assert.True(Store.GetPuzzleComplete("dragTutorial"));
		Assert.Equal(Magic.HintState.Purchased, Store.GetHintStates("fish017")[(int)Magic.TanIndex.SquareIndex]);
		Assert.Equal(1, Store.GetHintCount());
		Assert.True(Store.OwnsPaidPiece(IAPManager.SKU_WOOD_ONE));
	}
}
