/*
 * Plays the Ocean pack and its first puzzle, boat003, through the Player's input and through
 * TanSolver, which moves tans by taps and strokes. Each test first stores the tutorial's square
 * puzzle as complete and restarts, so the pack opens from the menu. A tap on an icon loads the
 * puzzle, and the next tap scatters its tans. After that the tans can be selected, moved by the
 * ring, turned, flipped, locked onto the outline and solved. The checks cover the icon strip, the
 * drawer's mesh and points, the completion rule and its time, the star and the saved best time.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

/// <summary>
/// The Ocean pack, a puzzle played in it and the pause menu, through the Player's input.
/// </summary>
public class PuzzleTests : GameTest
{
	static TanPiece Tan(string name)
	{
		return GameObject.Find(name).GetComponent<TanPiece>();
	}

	/// <summary>
	/// Returns null when no icon has the key, so a wrong key fails at the caller's .transform.
	/// </summary>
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
	/// World units times 100 with no camera offset, unlike Pixel: a world point (6.4, 3.6) taps
	/// pixel (640, 360).
	/// </summary>
	void Tap(Vector3 world)
	{
		Player.Tap(world.x * 100, world.y * 100);
	}

	/// <summary>
	/// A save with the first star (the tutorial's square puzzle), then the menu's Ocean icon.
	/// </summary>
	void OpenOceanAfterTheTutorial()
	{
		Start();
		SaveManager.TheSave.SetPuzzleComplete(Magic.SquarePuzzleKey, 30);
		// Two frames let the save reach disk before the second Start reads it in a new run.
		Player.Frames(2);
		Start();
		OpenOcean();
	}

	/// <summary>
	/// The first Ocean puzzle, boat003, with its tans scattered by the first tap.
	/// </summary>
	void OpenBoat()
	{
		OpenOceanAfterTheTutorial();
		Tap(Icon("boat003").transform.position);
		// The first tap in the puzzle scatters the tans; the three-second wait comes before any of
		// them is used.
		Player.Tap(640, 360);
		Player.Wait(3);
	}

	[Fact]
	public void DraggingMovesTheStripAndAnIconOpensItsPuzzle()
	{
		OpenOceanAfterTheTutorial();
		Transform strip = GameObject.Find("IconParentTransform").transform;
		float x = strip.position.x;
		// A 200-pixel drag to the left; at 1.75 times that is 350 pixels, or 3.5 world units.
		Player.Drag(900, 300, 700, 300);
		Player.Wait(3);
		// The strip follows the finger 1.75 times as far.
		Assert.Equal(x - 3.5f, strip.position.x, 2);

		PuzzleSelectIcon middle = null;
		// Picks the icon whose x is nearest 6.4, the middle of the screen; the first icon seeds
		// the search and ties keep the earlier one.
		foreach (PuzzleSelectIcon icon in strip.gameObject.GetComponentsInChildren<PuzzleSelectIcon>())
		{
			if (middle == null || Math.Abs(icon.transform.position.x - 6.4f) < Math.Abs(middle.transform.position.x - 6.4f))
			{
				middle = icon;
			}
		}
		HardCodedPuzzle puzzle = middle.Drawer.Puzzle;
		Tap(middle.transform.position);

		Assert.Equal("OceanLevel Puzzle", Stack);
		Assert.Equal(puzzle.Key, ((PuzzleScene)SceneManager.Instance.Peek()).PuzzleKey);
		GameObject drawer = GameObject.Find("PuzzleDrawer");
		Assert.Same(puzzle, drawer.GetComponent<PuzzleDrawer>().Puzzle);
		// The mesh has one vertex per puzzle vertex, and each PuzzlePoint, in child order, must
		// sit within three decimals of the matching point that GetOffsetSizedVertices gives for
		// 3.5 and the screen middle (6.4, 3.6).
		Assert.Equal(puzzle.Verticii.Length, drawer.GetComponent<MeshFilter>().mesh.vertices.Length);
		Vector2[] outline;
		puzzle.GetOffsetSizedVertices(3.5f, new Vector2(6.4f, 3.6f), out outline);
		PuzzlePoint[] points = drawer.GetComponentsInChildren<PuzzlePoint>();
		Assert.Equal(outline.Length, points.Length);
		for (int i = 0; i < outline.Length; i++)
		{
			Assert.Equal(0, (outline[i] - (Vector2)points[i].transform.position).magnitude, 3);
		}
	}

	[Fact]
	public void TheRingMovesAndTurnsTheSelectedTanAndADoubleTapFlipsIt()
	{
		OpenOceanAfterTheTutorial();
		Tap(Icon("boat003").transform.position);
		List<TanPiece> tans = TanSolver.Tans;
		Vector3[] before = tans.ConvertAll(t => t.transform.position).ToArray();
		Player.Tap(640, 360);
		Player.Wait(3);
		// Each tan must have moved more than one unit (100 pixels), and every collider corner must
		// lie on the 12.8 by 7.2 screen, with 0.11 of slack.
		for (int i = 0; i < tans.Count; i++)
		{
			Assert.True(((Vector2)(tans[i].transform.position - before[i])).magnitude > 1, tans[i].name + " did not scatter");
			foreach (Vector2 corner in tans[i].GetComponent<Collider2D>().GetWorldShape())
			{
				Assert.True(corner.x > -0.11f && corner.x < 12.91f && corner.y > -0.11f && corner.y < 7.31f, tans[i].name + " left the screen");
			}
		}

		TanSolver solver = new TanSolver(Player);
		TanPiece tan = Tan("parallelogram");
		solver.Select(tan);
		Assert.Equal(0, ((Vector2)tan.Centroid.position - TanSolver.Ring).magnitude, 3);
		// While the ring drags it, the tan keeps its angle; let go, it may turn again.
		Vector2 ring = TanSolver.Ring * 100;
		// Four frames hold the finger on the ring, moving 10 pixels a frame; three frames with no
		// touch then clear fixedAngle.
		for (int i = 0; i < 4; i++)
		{
			Player.Frames(1, ring + new Vector2(10 * i, 0));
		}
		Assert.True(tan.GetComponent<Rigidbody2D>().fixedAngle);
		Player.Frames(3);
		Assert.False(tan.GetComponent<Rigidbody2D>().fixedAngle);
		Vector3 from = tan.transform.position;
		// A stroke of (150, 100) pixels from the ring moves the tan by (1.5, 1) world units, one
		// to one at 100 pixels a unit.
		solver.Stroke(TanSolver.Ring.x * 100, TanSolver.Ring.y * 100, TanSolver.Ring.x * 100 + 150, TanSolver.Ring.y * 100 + 100);
		Assert.Equal(0, ((Vector2)(tan.transform.position - from) - new Vector2(1.5f, 1)).magnitude, 3);

		float angle = tan.transform.eulerAngles.z;
		solver.Turn(tan, 30);
		Assert.Equal(angle + 30, tan.transform.eulerAngles.z, 2);
		Vector2 p = tan.transform.position * 100;
		// Two fingers 200 pixels apart across the tan turn it over 20 steps, and must add more
		// than 15 degrees on top of the 30 from solver.Turn.
		Player.Turn(p.x - 100, p.y, p.x + 100, p.y, 20);
		Assert.True(tan.transform.eulerAngles.z > angle + 45, "the two-finger turn did not turn the tan");

		Assert.False(tan.Flipped);
		Player.DoubleTap(p.x, p.y);
		Assert.True(tan.Flipped);
	}

	[Fact]
	public void SolvingByInputFormsTheStarSavesItAndTheBoatParades()
	{
		OpenOceanAfterTheTutorial();
		Tap(Icon("boat003").transform.position);
		// The start is taken just before the tap that starts the clock.
		float start = Time.time;
		Player.Tap(640, 360);
		Player.Wait(3);
		Transform boats = GameObject.Find("BoatSpawner").transform;
		// One boat is there before solving; the solved puzzle's boat is expected as the second
		// child later.
		Assert.Equal(1, boats.childCount);
		TanSolver solver = new TanSolver(Player);

		// Six tans lock in, but until the seventh covers the rest (98.5%) nothing completes.
		solver.Solve(6);
		Player.Wait(1);
		Assert.Equal(6, TanSolver.Tans.FindAll(t => t.IsLocked).Count);
		Assert.False(SaveManager.TheSave.GetPuzzleComplete("boat003"));
		solver.Solve();
		Assert.True(TanSolver.Tans.TrueForAll(t => t.IsLocked));
		// The outline must stay covered for 0.35 s.
		Assert.False(SaveManager.TheSave.GetPuzzleComplete("boat003"));
		// Half a second is longer than the 0.35 s hold.
		Player.Wait(0.5f);
		bool complete;
		float time;
		SaveManager.TheSave.GetPuzzleComplete("boat003", out complete, out time);
		Assert.True(complete);
		// The clock runs from the first tap until the outline was covered long enough.
		Assert.InRange(time, Time.time - start - 0.6f, Time.time - start - 0.05f);
		// Two stars: the square puzzle from the setup and boat003.
		Assert.Equal(2, SaveManager.TheSave.GetStarCount());

		Player.Wait(1);
		Transform star = GameObject.Find("StarRoot").transform;
		Assert.Same(StarObject.TheStar.transform, star.parent);
		// The star is built from the puzzle's seven tans under StarRoot.
		Assert.Equal(7, star.gameObject.GetComponentsInChildren<TanPiece>().Length);
		// A tap before the star has shown for a second is swallowed; the next one leaves.
		Player.Tap(640, 360);
		Assert.Equal("OceanLevel Puzzle", Stack);
		Player.Wait(1);
		Player.Tap(640, 360);
		Player.Wait(1);

		Assert.Equal("OceanLevel", Stack);
		PuzzleSelectIcon icon = Icon("boat003");
		// The time shows as minutes and two-digit seconds: 75.4 s shows as 1:15.
		Assert.Equal(string.Format("{0}:{1:00}", (int)time / 60, (int)time % 60), icon.CompletedTime.text);
		Assert.Equal(0.1f, icon.mBackIcon.color.a, 3);
		Player.Wait(4);
		// After four seconds, the boat that joins BoatSpawner uses the sprite named after the
		// solved puzzle.
		tk2dSprite boat = boats.GetChild(1).GetComponent<tk2dSprite>();
		Assert.Equal("boat003", boat.Collection.GetSpriteName(boat.spriteId));
	}

	[Fact]
	public void ATanLocksInWhileItsPointsMeetTheOutlinesPointsAndIsDrawnOntoIt()
	{
		OpenBoat();
		TanSolver solver = new TanSolver(Player);
		TanPiece square = Tan("square");
		solver.Place(square);
		Player.Wait(1);
		Assert.True(square.IsLocked);
		Vector3 place = square.transform.position;
		Vector2 ring = TanSolver.Ring * 100;
		// A 30-pixel stroke pulls the square off its place, and it unlocks within 0.1 s.
		solver.Stroke(ring.x, ring.y, ring.x + 30, ring.y);
		Player.Wait(0.1f);
		Assert.False(square.IsLocked);

		// Dropped 12 pixels off its place, it locks in and its joints draw it onto the outline.
		solver.Stroke(ring.x + 30, ring.y, ring.x + 12, ring.y);
		Player.Wait(0.1f);
		Assert.True(square.IsLocked);
		// Just after locking, the square is still more than 0.05 units away (12 pixels is 0.12
		// units); a second later the joints have pulled it to within three decimals.
		Assert.True(((Vector2)(square.transform.position - place)).magnitude > 0.05f);
		Player.Wait(1);
		Assert.Equal(0, ((Vector2)(square.transform.position - place)).magnitude, 3);
		solver.Solve();
		Player.Wait(0.5f);
		Assert.True(SaveManager.TheSave.GetPuzzleComplete("boat003"));
	}

	[Fact]
	public void PauseReturnsToThePuzzleOrToThePack()
	{
		OpenBoat();
		GameObject lightbulb = GameObject.Find("Lightbulb");
		Vector3 pause = GameObject.Find("PuzzlePauseButton").transform.position;
		Tap(pause);
		Assert.Equal("OceanLevel Puzzle PausePuzzle", Stack);
		// The lightbulb hides while the pause menu is up and shows again once the puzzle resumes.
		Assert.False(lightbulb.activeSelf);
		// Taps beside the buttons are eaten.
		Player.Tap(100, 100);
		Assert.Equal("OceanLevel Puzzle PausePuzzle", Stack);

		Tap(GameObject.Find("ReturnToPuzzleButton").transform.position);
		Player.Wait(0.1f);
		Assert.Equal("OceanLevel Puzzle", Stack);
		Assert.True(lightbulb.activeSelf);

		Tap(pause);
		Tap(GameObject.Find("ReturnToLevelButton").transform.position);
		Player.Wait(0.1f);
		Assert.Equal("OceanLevel", Stack);
		// Leaving for the pack removes the puzzle's objects.
		Assert.Null(GameObject.Find("PuzzleRoot"));
	}

	[Fact]
	public void BackLeavesThePuzzleThenThePack()
	{
		OpenOceanAfterTheTutorial();
		Tap(Icon("fish017").transform.position);
		Assert.Equal("OceanLevel Puzzle", Stack);
		// Each Back removes one scene: first the puzzle, then the pack.
		Player.Back();
		Player.Wait(0.1f);
		Assert.Equal("OceanLevel", Stack);
		Player.Back();
		Player.Wait(1);
		Assert.Equal("MainMenu", Stack);
	}

	[Fact]
	public void TheSaveKeepsTheBestTimeAndOneStarAPuzzle()
	{
		Start();
		// Of 50, 40 and 60, only the best, 40, is kept, and the three completions give one star.
		SaveManager.TheSave.SetPuzzleComplete("boat003", 50);
		SaveManager.TheSave.SetPuzzleComplete("boat003", 40);
		SaveManager.TheSave.SetPuzzleComplete("boat003", 60);
		Player.Frames(2);
		Start();
		bool complete;
		float time;
		SaveManager.TheSave.GetPuzzleComplete("boat003", out complete, out time);
		Assert.True(complete);
		Assert.Equal(40, time);
		Assert.Equal(1, SaveManager.TheSave.GetStarCount());
	}
}
