/*
 * Fixed puzzle "Italy51": a static point table and seven index outlines are passed to the
 * HardCodedPuzzle base, and no extra options are set.
 */
using meldavo;
using UnityEngine;

public class Italy51 : HardCodedPuzzle
{

	public Italy51() : base(vertecii, convexOutlines, "Italy51")
	{

	}


	/// <summary>
	/// Sixteen points, indices 0 to 15; every outline below stays inside that range.
	/// </summary>
	private static Vector2[] vertecii = new Vector2[]
	{
	//A
	new Vector2(170, 0),
	new Vector2(255f, 0),
	new Vector2(85,85),
		new Vector2(170f, 85),
		new Vector2(255f, 85f),
		new Vector2(340f, 85f),

	new Vector2(85,170),
		new Vector2(170, 170),
		new Vector2(255f, 170f),
		new Vector2(340f, 170f),

	new Vector2(0, 255f),
		new Vector2(85, 255f),
		new Vector2(170, 255f),
		new Vector2(255, 255f),
		new Vector2(340, 255f),
		new Vector2(425, 255f),

	};

static int[] LargeTriangleOneOutline = { 2, 4, 11 };

static int[] LargeTriangleTwoOutline = { 4, 13, 11 };

static int[] MediumTriangleOutline = { 9, 15, 13 };

static int[] SmallTriangleOneOutline = { 6, 11, 10 };

static int[] SmallTriangleTwoOutline = { 4, 5, 8 };


/// <summary>
/// {0, 1, 4, 3} walks (170,0), (255,0), (255,85), (170,85) in order around an 85-unit square.
/// </summary>
static int[] SquareOutline = { 0, 1, 4, 3 };

static int[] ParallelogramOutline = { 5, 9, 13, 8 };




	/// <summary>
	/// Static fields initialize in textual order, so this array must stay below the outlines it
	/// collects or it would hold nulls.
	/// </summary>
	static int[][] convexOutlines = new int[][] {
	LargeTriangleOneOutline,
	LargeTriangleTwoOutline,
	MediumTriangleOutline,
	SmallTriangleOneOutline,
	SmallTriangleTwoOutline,


	SquareOutline,
	ParallelogramOutline,

};
}
