using UnityEngine;
using Xunit;

/// <summary>
/// The tutorial: its drag, rotate and square puzzles and the way back to the menu, through the
/// Player's input.
/// </summary>
public class TutorialTests : GameTest
{
	static T Find<T>(string name) where T : Component
	{
		return GameObject.Find(name).GetComponent<T>();
	}

	static float Alpha(string name)
	{
		return Find<tk2dSprite>(name).color.a;
	}

	static string PuzzleKey
	{
		get { return ((PuzzleScene)SceneManager.Instance.Peek()).PuzzleKey; }
	}

	/// <summary>
	/// A new player taps the title, then the tutorial icon.
	/// </summary>
	void OpenTutorial()
	{
		Start();
		Player.Tap(640, 360);
		Player.Wait(2);
		Vector2 icon = Pixel(GameObject.Find("TutorialLevelIcon").transform.position, GameObject.Find("MainMenuCamera").transform.position);
		Player.Tap(icon.x, icon.y);
		Player.Wait(1);
	}

	[Fact]
	public void ANewPlayerPlaysTheTutorialToTheFirstStarAndTheOceanIcon()
	{
		OpenTutorial();
		Assert.Equal("TutorialLevel Puzzle", Stack);
		Assert.Equal("dragTutorial", PuzzleKey);
		Assert.Equal("1/3", Find<tk2dTextMesh>("CompletionFraction").text);
		Assert.Equal(1, Alpha("theFinger"), 2);
		Assert.Equal(0, Alpha("leftClick"), 2);
		tk2dTextMesh flipText = ((TutorialLevel)Player.SceneStack()[0]).DoubleTapText;
		Assert.Equal("Double tap to flip", flipText.text);
		Assert.False(flipText.gameObject.activeSelf);

		// Selecting the piece brings the drag cue in and the finger out.
		TanSolver solver = new TanSolver(Player);
		TanPiece tan = Find<TanPiece>("parallelogram");
		solver.Select(tan);
		Player.Wait(1.5f);
		Assert.Equal(1, Alpha("leftClick"), 2);
		Assert.Equal(0, Alpha("theFinger"), 2);
		solver.Place(tan);
		Player.Wait(2);
		Assert.Equal("TutorialLevel Puzzle", Stack);
		Assert.Equal("rotateTutorial", PuzzleKey);
		Assert.Equal("2/3", Find<tk2dTextMesh>("CompletionFraction").text);

		// The held piece carries the rotate cue.
		tan = Find<TanPiece>("parallelogram");
		solver = new TanSolver(Player);
		solver.Select(tan);
		Player.Wait(1);
		// Faded in again every frame while the piece is held, it nears white.
		Assert.True(Alpha("rightClick") > 0.8f);
		Assert.Same(tan.transform, GameObject.Find("rightClick").transform.parent);
		solver.Place(tan);
		Player.Wait(2);
		Assert.Equal("TutorialLevel Puzzle", Stack);
		Assert.Equal(Magic.SquarePuzzleKey, PuzzleKey);
		Assert.Equal("3/3", Find<tk2dTextMesh>("CompletionFraction").text);
		Assert.True(SaveManager.TheSave.GetPuzzleComplete("rotateTutorial"));
		Assert.Equal(0, SaveManager.TheSave.GetStarCount());
		HintRenderer[] guides = GameObject.Find("PuzzleDrawer").GetComponentsInChildren<HintRenderer>(true);
		Assert.True(guides[(int)Magic.TanIndex.ParallelogramIndex].gameObject.activeSelf);
		Assert.Equal(1, Alpha("theFingerTwo"), 2);

		// The first tap shakes the square's pieces loose and sends the finger away; their joints draw
		// the pieces back onto the outline, and the square completes.
		Player.Tap(640, 360);
		Player.Wait(1);
		Assert.Equal(0, Alpha("theFingerTwo"), 2);
		Assert.Equal(1, SaveManager.TheSave.GetStarCount());
		Player.Wait(2);
		Assert.Equal(7, GameObject.Find("StarRoot").GetComponentsInChildren<TanPiece>().Length);

		// After the star, a tap's first frame pops the puzzle, and the tap itself then reaches the
		// finished tutorial, which leaves for the menu.
		Player.Tap(640, 360);
		Player.Wait(2);
		Assert.Equal("MainMenu", Stack);
		Assert.Equal(GameObject.Find("OceanLevelIcon").transform.position.x - 6.4f, GameObject.Find("MainMenuCamera").transform.position.x, 1);
	}

	[Fact]
	public void BackDuringTheTutorialGoesToTheMainMenu()
	{
		OpenTutorial();
		new TanSolver(Player).Select(Find<TanPiece>("parallelogram"));
		Player.Back();
		Player.Wait(1);
		Assert.Equal("MainMenu", Stack);
		Assert.Null(GameObject.Find("TutorialLevelRoot"));
		Assert.Null(GameObject.Find("PuzzleRoot"));
	}

	[Fact]
	public void TheDragTutorialsPieceNeitherTurnsNorFlips()
	{
		OpenTutorial();
		TanPiece tan = Find<TanPiece>("parallelogram");
		new TanSolver(Player).Select(tan);
		Vector2 p = tan.transform.position * 100;
		Player.Turn(p.x - 100, p.y, p.x + 100, p.y, 40);
		Player.DoubleTap(p.x, p.y);
		Player.Wait(0.5f);
		Assert.Equal(0, tan.transform.eulerAngles.z, 3);
		Assert.False(tan.Flipped);
	}
}
