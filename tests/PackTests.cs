using System;
using System.Collections.Generic;
using DarkTonic.MasterAudio;
using UnityEngine;
using Xunit;

/// <summary>
/// The Farm, Egypt and Alphabet packs, each opened from its menu icon, with a puzzle solved by input
/// and the reward that the pack's own code shows; and the farm dragged.
/// </summary>
public class PackTests : GameTest
{
	static List<PuzzleSelectIcon> Icons
	{
		get { return new List<PuzzleSelectIcon>(GameObject.Find("IconParentTransform").GetComponentsInChildren<PuzzleSelectIcon>()); }
	}

	static string[] Keys(HardCodedPuzzle[] puzzles)
	{
		return Array.ConvertAll(puzzles, p => p.Key);
	}

	/// <summary>
	/// The objects under the pack's root named by the given puzzle keys that are showing.
	/// </summary>
	static List<string> Shown(string pack, HardCodedPuzzle[] puzzles)
	{
		List<string> shown = new List<string>();
		foreach (tk2dSprite sprite in GameObject.Find(pack + "Root").GetComponentsInChildren<tk2dSprite>(true))
		{
			if (sprite.gameObject.activeSelf && Array.IndexOf(Keys(puzzles), sprite.name) >= 0)
			{
				shown.Add(sprite.name);
			}
		}
		return shown;
	}

	/// <summary>
	/// A save with stars from the first Ocean puzzles and the given other puzzles; then the menu is
	/// dragged until the pack's icon is on screen, and the icon tapped.
	/// </summary>
	void OpenPack(string pack, int oceanStars, params string[] solved)
	{
		Start();
		for (int i = 0; i < oceanStars; i++)
		{
			SaveManager.TheSave.SetPuzzleComplete(Magic.OceanPuzzles[i].Key, 30);
		}
		foreach (string key in solved)
		{
			SaveManager.TheSave.SetPuzzleComplete(key, 30);
		}
		Player.Frames(2);
		Start();
		Player.Tap(640, 360);
		Player.Wait(2);
		Transform menu = GameObject.Find("MainMenuCamera").transform;
		Transform icon = GameObject.Find(pack + "Icon").transform;
		for (int i = 0; i < 10 && Pixel(icon.position, menu.position).x > 1000; i++)
		{
			Player.Drag(1000, 360, 700, 360);
			Player.Wait(2);
		}
		Vector2 p = Pixel(icon.position, menu.position);
		Player.Tap(p.x, p.y);
		Player.Wait(1);
		Assert.Equal(pack, Stack);
	}

	/// <summary>
	/// Taps the puzzle's icon, solves the puzzle by input and, once the star has shown, taps back to
	/// the pack.
	/// </summary>
	void Solve(string pack, string key)
	{
		Vector3 camera = GameObject.Find(pack + "Camera").transform.position;
		Vector2 icon = Pixel(Icons.Find(i => i.Drawer.Puzzle.Key == key).transform.position, camera);
		Player.Tap(icon.x, icon.y);
		Assert.Equal(pack + " Puzzle", Stack);
		Assert.Equal(key, ((PuzzleScene)SceneManager.Instance.Peek()).PuzzleKey);
		Player.Tap(640, 360);
		Player.Wait(3);
		new TanSolver(Player).Solve();
		Player.Wait(3);
		Assert.True(SaveManager.TheSave.GetPuzzleComplete(key));
		Player.Tap(640, 360);
		Player.Wait(1);
		Assert.Equal(pack, Stack);
	}

	[Fact]
	public void AFarmPuzzleShowsItsAnimalAndTheFarmPansToIt()
	{
		OpenPack(Magic.FarmLevel, 4);
		Assert.Equal(Keys(Magic.FarmPuzzles), Icons.ConvertAll(i => i.Drawer.Puzzle.Key));
		Assert.Empty(Shown(Magic.FarmLevel, Magic.FarmPuzzles));
		Transform camera = GameObject.Find("FarmLevelCamera").transform;
		Assert.Equal(0, camera.position.x);

		Solve(Magic.FarmLevel, "bird002");
		Assert.Equal(new[] { "bird002" }, Shown(Magic.FarmLevel, Magic.FarmPuzzles));
		Player.Wait(2);
		// The drag pad centres the bird on the screen.
		Assert.Equal(GameObject.Find("bird002").transform.position.x - 6.4f, camera.position.x, 2);
	}

	[Fact]
	public void DraggingTheFarmMovesItsCameraBetweenItsEnds()
	{
		OpenPack(Magic.FarmLevel, 4);
		Transform camera = GameObject.Find("FarmLevelCamera").transform;
		// The camera runs against the finger, 1.25 times as far.
		Player.Drag(900, 600, 500, 600);
		Player.Wait(2);
		Assert.Equal(5, camera.position.x, 2);
		Player.Drag(300, 600, 1200, 600);
		Player.Wait(2);
		Assert.Equal(0, camera.position.x, 2);
		for (int i = 0; i < 6; i++)
		{
			Player.Drag(1200, 600, 100, 600);
		}
		Player.Wait(3);
		Assert.Equal(GameObject.Find("CameraMax").transform.position.x - 12.8f, camera.position.x, 2);
	}

	[Fact]
	public void AnEgyptPuzzleIsSolvedFromItsOwnList()
	{
		OpenPack(Magic.EgyptLevel, 8);
		Assert.Equal("ocean_music", MasterAudio.CurrentClip("PlaylistController"));
		Assert.Equal(Keys(Magic.EgyptPuzzles), Icons.ConvertAll(i => i.Drawer.Puzzle.Key));

		Solve(Magic.EgyptLevel, "Convex011");
		Assert.Equal(9, SaveManager.TheSave.GetStarCount());
		Assert.NotEqual("", Icons.Find(i => i.Drawer.Puzzle.Key == "Convex011").CompletedTime.text);
	}

	[Fact]
	public void AnAlphabetPuzzleShowsItsLetterBesideTheLettersSolvedBefore()
	{
		OpenPack(Magic.AlphabetLevel, 11, "alphabetA");
		Assert.Equal(Keys(Magic.AlphabetPuzzles), Icons.ConvertAll(i => i.Drawer.Puzzle.Key));
		Assert.Equal(new[] { "alphabetA" }, Shown(Magic.AlphabetLevel, Magic.AlphabetPuzzles));

		Solve(Magic.AlphabetLevel, "alphabetJ");
		Assert.Equal(new[] { "alphabetA", "alphabetJ" }, Shown(Magic.AlphabetLevel, Magic.AlphabetPuzzles));
	}
}
