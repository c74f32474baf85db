/*
 * Fixed puzzle "Italy89": the constructor only forwards a static point table and seven outlines of
 * indices into it to the HardCodedPuzzle base.
 */
using meldavo;
using UnityEngine;

public class Italy89 : HardCodedPuzzle
{

	/// <summary>
	/// vertecii and convexOutlines are static, so they are filled before this constructor can pass
	/// them to base, even though they are declared below it.
	/// </summary>
	public Italy89() : base(vertecii, convexOutlines, "Italy89")
	{
	}

	/// <summary>
	/// Sixteen points, indices 0 to 15.
	/// </summary>
	private static Vector2[] vertecii = new Vector2[]
	{
		//B
		new Vector2(275, 0),
		new Vector2(360, 0),

		new Vector2(120, 85),

		new Vector2(240, 85),
		new Vector2(275, 85),
		new Vector2(360, 85),
		new Vector2(480, 85),
		new Vector2(60, 145),
		new Vector2(180, 145),
		new Vector2(300, 145),
		new Vector2(420, 145),
		new Vector2(0, 205),
		new Vector2(120, 205),
		new Vector2(240, 205),
		new Vector2(360, 205),
		new Vector2(480, 205),
	};
/// <summary>
/// {2, 13, 11} is (120,85), (240,205), (0,205): a 240-unit hypotenuse along y 205 with the right
/// angle at (120,85).
/// </summary>
static int[] LargeTriangleOneOutline = { 2, 13, 11 };

static int[] LargeTriangleTwoOutline = { 2, 5, 13 };
static int[] MediumTriangleOutline = { 6, 15, 14 };
static int[] SmallTriangleOneOutline = { 5, 10, 9 };
static int[] SmallTriangleTwoOutline = { 5, 6, 10 };


static int[] SquareOutline = { 0, 1, 5, 4 };

static int[] ParallelogramOutline = { 9, 10, 14, 13 };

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
