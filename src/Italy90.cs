/*
 * Fixed puzzle "Italy90": a static point table, with some points at half-grid x values, and seven
 * index outlines are handed to the HardCodedPuzzle base.
 */
using meldavo;
using UnityEngine;

public class Italy90 : HardCodedPuzzle
{


	public Italy90() : base(vertecii, convexOutlines, "Italy90")
	{
	}


	/// <summary>
	/// Eighteen points, indices 0 to 17; 127.5, 212.5 and 297.5 lie halfway between 85-unit grid
	/// columns.
	/// </summary>
	private static Vector2[] vertecii = new Vector2[]
	{
		new Vector2(212.5f, 0),
		new Vector2(85, 85f),
		new Vector2(127.5f, 85f),
		new Vector2(170, 85),
		new Vector2(212.5f, 85f),
		new Vector2(255, 85),
		new Vector2(297.5f, 85f),
		new Vector2(340, 85f),
		new Vector2(85, 170f),
		new Vector2(170, 170f),
		new Vector2(255, 170f),
		new Vector2(340, 170f),
		new Vector2(0, 255f),
		new Vector2(85, 255f),
		new Vector2(170, 255f),
		new Vector2(255, 255f),
		new Vector2(340, 255f),
		new Vector2(425, 255f),
		};

static int[] LargeTriangleOneOutline = { 3, 14, 12 };
static int[] LargeTriangleTwoOutline = { 3, 16, 14 };
/// <summary>
/// {0, 6, 2} is (212.5,0), (297.5,85), (127.5,85): the apex sits above the middle of a 170-unit
/// base, with the right angle at the top.
/// </summary>
static int[] MediumTriangleOutline = { 0, 6, 2 };
static int[] SmallTriangleOneOutline = { 1, 3, 8 };
static int[] SmallTriangleTwoOutline = { 3, 5, 10 };


static int[] SquareOutline = { 5, 7, 11, 10 };

static int[] ParallelogramOutline = { 10, 11, 17, 16 };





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
