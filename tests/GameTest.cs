using System;
using System.IO;
using UnityEngine;
using Xunit;

// The engine and the game keep static state, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// A new game in a data folder of its own, played through the Player.
/// </summary>
public abstract class GameTest : IDisposable
{
	protected readonly string DataDir = Path.Combine(Path.GetTempPath(), "tangram-test-" + Guid.NewGuid().ToString("N"));
	protected Player Player;

	protected Player Start()
	{
		Player = new Player(DataDir);
		Player.Start();
		return Player;
	}

	/// <summary>
	/// The screen pixel under a world point, for a camera at the given world x, y.
	/// </summary>
	protected static Vector2 Pixel(Vector3 world, Vector3 camera)
	{
		return new Vector2((world.x - camera.x) * 100, (world.y - camera.y) * 100);
	}

	protected static string Text(string path)
	{
		return GameObject.Find(path).GetComponent<tk2dTextMesh>().text;
	}

	protected static string Stack
	{
		get { return string.Join(" ", Player.SceneStack().ConvertAll(s => s.Name)); }
	}

	/// <summary>
	/// A save with the given stars (Ocean puzzles after the first, boat003) and, if asked, no ads.
	/// </summary>
	protected void StartWith(int stars, bool noAds = false)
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

	protected void OpenOcean()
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
	protected void OpenBoat(bool back)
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

	public void Dispose()
	{
		Assert.Empty(Engine.Exceptions);
		if (Directory.Exists(DataDir))
		{
			Directory.Delete(DataDir, true);
		}
	}
}
