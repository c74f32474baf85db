using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

/// <summary>
/// The Convex and Buildings (Italy) packs through the Player's input: opened from the menu, a
/// puzzle solved and its reward shown, and their scenery moved by tilt and drags.
/// </summary>
public class BuildingPackTests : GameTest
{
	void Tap(Vector3 world)
	{
		Player.Tap(world.x * 100, world.y * 100);
	}

	/// <summary>
	/// A save with the given puzzles complete and Ocean puzzles for the rest of the stars; then the
	/// menu scrolled to the pack's icon, which a tap opens.
	/// </summary>
	void OpenPack(string pack, int stars, params string[] solved)
	{
		Start();
		foreach (string key in solved)
		{
			SaveManager.TheSave.SetPuzzleComplete(key, 30);
		}
		for (int i = 0; i < stars - solved.Length; i++)
		{
			SaveManager.TheSave.SetPuzzleComplete(Magic.OceanPuzzles[i].Key, 30);
		}
		Player.Frames(2);
		Start();
		// Eight stars or more bring up the rate prompt first; it is declined.
		Vector3 camera = GameObject.Find("MainMenuCamera").transform.position;
		Vector2 no = Pixel(GameObject.Find("RateNo").transform.position, camera);
		Player.Tap(no.x, no.y);
		Player.Tap(640, 360);
		Player.Wait(2);
		Transform icon = GameObject.Find(pack + "Icon").transform;
		camera = GameObject.Find("MainMenuCamera").transform.position;
		// The menu follows the finger 1.75 times as far.
		float distance = (icon.position.x - 6.4f - camera.x) / 1.75f * 100;
		Player.Drag(1200, 360, 1200 - distance, 360);
		Player.Wait(2);
		Vector2 p = Pixel(icon.position, GameObject.Find("MainMenuCamera").transform.position);
		Assert.InRange(p.x, 500, 780);
		Player.Tap(p.x, p.y);
		Player.Wait(1);
		Assert.Equal(pack, Stack);
	}

	static PuzzleSelectIcon Icon(string key)
	{
		foreach (PuzzleSelectIcon icon in GameObject.Find("IconParentTransform").GetComponentsInChildren<PuzzleSelectIcon>())
		{
			if (icon.Drawer.Puzzle.Key == key)
			{
				return icon;
			}
		}
		return null;
	}

	/// <summary>
	/// Opens the puzzle from its icon, solves it by input and taps past the star to the pack.
	/// </summary>
	void Solve(string pack, HardCodedPuzzle[] puzzles, string key)
	{
		List<string> listed = new List<string>();
		foreach (PuzzleSelectIcon icon in GameObject.Find("IconParentTransform").GetComponentsInChildren<PuzzleSelectIcon>())
		{
			listed.Add(icon.Drawer.Puzzle.Key);
		}
		Assert.Equal(Array.ConvertAll(puzzles, p => p.Key), listed.ToArray());

		Tap(Icon(key).transform.position);
		Assert.Equal(pack + " Puzzle", Stack);
		Assert.Equal(key, ((PuzzleScene)SceneManager.Instance.Peek()).PuzzleKey);
		Player.Tap(640, 360);
		Player.Wait(3);
		new TanSolver(Player).Solve();
		Player.Wait(0.5f);
		Assert.True(SaveManager.TheSave.GetPuzzleComplete(key));
		// The star shows for two seconds before a tap leaves.
		Player.Wait(2.5f);
		Player.Tap(640, 360);
		Player.Wait(1);
		Assert.Equal(pack, Stack);
	}

	static List<tk2dSprite> Buildings(string layer)
	{
		List<tk2dSprite> shown = new List<tk2dSprite>();
		foreach (tk2dSprite building in GameObject.Find(layer).GetComponentsInChildren<tk2dSprite>())
		{
			if (building.name.StartsWith("Building") && building.transform.position.y > 0)
			{
				shown.Add(building);
			}
		}
		return shown;
	}

	static string SpriteName(tk2dSprite sprite)
	{
		return sprite.Collection.GetSpriteName(sprite.spriteId);
	}

	[Fact]
	public void ConvexPackShowsTheShapeOfASolvedPuzzle()
	{
		OpenPack(Magic.ConvexLevel, 16);
		// Only solved puzzles' shapes are shown.
		Assert.Empty(GameObject.Find("ConvexShapes").GetComponentsInChildren<Rigidbody2D>());
		Solve(Magic.ConvexLevel, Magic.ConvexPuzzles, "Convex001");
		Assert.NotNull(GameObject.Find("Convex001"));
		Assert.Null(GameObject.Find("Convex002"));
	}

	[Fact]
	public void TiltMovesTheConvexShapesThroughGravity()
	{
		OpenPack(Magic.ConvexLevel, 16, "Convex001", "Convex005");
		Transform one = GameObject.Find("Convex001").transform;
		Transform five = GameObject.Find("Convex005").transform;
		Vector3 start = one.position;

		Player.Tilt(1, 0, -0.5f);
		Assert.Equal(new Vector2(25, 0), Physics2D.gravity);
		Player.Wait(2);
		// Both slide right until the right wall stops them, their half width from the screen's edge.
		Assert.Equal(12.4f, one.position.x, 2);
		Assert.Equal(12.4f, five.position.x, 2);
		Assert.Equal(start.y, one.position.y, 3);

		Player.Tilt(0, 1, 0);
		Player.Wait(2);
		Assert.Equal(6.8f, one.position.y, 2);
		Player.Tilt(-0.6f, -0.8f, 0);
		Player.Wait(3);
		Assert.Equal(0, ((Vector2)one.position - new Vector2(0.4f, 0.4f)).magnitude, 3);
	}

	[Fact]
	public void BuildingsPackParadesTheSolvedBuilding()
	{
		OpenPack(Magic.BuildingsLevel, 20);
		Assert.Empty(Buildings("GroundOne"));
		Solve(Magic.BuildingsLevel, Magic.ItalyPuzzles, "Italy1");
		// The first layer fills the screen with the new building; the others are not reseeded.
		List<tk2dSprite> parade = Buildings("GroundOne");
		Assert.Equal(9, parade.Count);
		Assert.True(parade.TrueForAll(b => SpriteName(b) == "Italy1" && b.transform.position.x < 12.8f));
		Assert.Empty(Buildings("GroundTwo"));
	}

	[Fact]
	public void DraggingMovesTheGroundLayersByTheirParallax()
	{
		string[] solved = { "Italy7", "Italy10", "Italy11" };
		OpenPack(Magic.BuildingsLevel, 20, solved);
		// The first layer is filled from the screen's left edge with the solved buildings.
		Assert.Equal(9, Buildings("GroundOne").Count);
		Assert.True(Buildings("GroundOne").TrueForAll(b => b.transform.position.x >= 0.75f));

		Player.Drag(300, 200, 600, 200);
		Player.Wait(3);
		// The layers follow 1.5 times the drag, each by its parallax.
		Assert.Equal(4.5f, GameObject.Find("GroundOne").transform.position.x, 2);
		Assert.Equal(2.7f, GameObject.Find("GroundTwo").transform.position.x, 2);
		Assert.Equal(1.35f, GameObject.Find("GroundThree").transform.position.x, 2);
		// Blocks that leave on the right come round on the left, and new buildings come in there.
		List<tk2dSprite> blocks = new List<tk2dSprite>(GameObject.Find("GroundOne").GetComponentsInChildren<tk2dSprite>()).FindAll(b => b.name.StartsWith("Block"));
		for (float x = 0; x <= 12.8f; x += 0.4f)
		{
			Assert.Contains(blocks, b => Math.Abs(b.transform.position.x - x) <= 1);
		}
		Assert.Contains(Buildings("GroundOne"), b => b.transform.position.x > 0.75f && b.transform.position.x < 4.5f);
		Assert.True(Buildings("GroundOne").TrueForAll(b => Array.IndexOf(solved, SpriteName(b)) >= 0));

		// All ten buildings are out now; going back left, those that leave come in again on the right.
		Player.Drag(1200, 200, 100, 200);
		Player.Wait(3);
		Assert.Contains(Buildings("GroundOne"), b => b.transform.position.x > 0 && b.transform.position.x < 12.8f);
	}
}
