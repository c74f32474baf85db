/*
 * Fixed puzzle "Italy81": the HardCodedPuzzle base receives a static point table and seven index
 * outlines, and one hint flag is turned on after the base constructor returns.
 */
using meldavo;
using UnityEngine;

public class Italy81 : HardCodedPuzzle
{


	public Italy81() : base(vertecii, convexOutlines, "Italy81")
	{
		mInvertedParallelogramInHints = true;

	}

	/// <summary>
	/// Eighteen points on an 85-unit grid, indices 0 to 17.
	/// </summary>
	private static Vector2[] vertecii = new Vector2[]
	{
		//B
		new Vector2(255, 0),

		new Vector2(170, 85),
		new Vector2(255, 85),
		new Vector2(340, 85),

		new Vector2(0, 170),
		new Vector2(85, 170),
		new Vector2(170, 170),
		new Vector2(255, 170),
		new Vector2(340, 170),
		new Vector2(425, 170),
		new Vector2(510, 170),

		new Vector2(0, 255),
		new Vector2(85, 255),
		new Vector2(170, 255),
		new Vector2(255, 255),
		new Vector2(340, 255),
		new Vector2(425, 255),
		new Vector2(510, 255),
	};

static int[] LargeTriangleOneOutline = { 1, 3, 13 };
static int[] LargeTriangleTwoOutline = { 3, 15, 13 };
/// <summary>
/// {0, 3, 1} is (255,0), (340,85), (170,85): a 170-unit hypotenuse along y 85 with the apex above
/// its midpoint.
/// </summary>
static int[] MediumTriangleOutline = { 0, 3, 1 };
static int[] SmallTriangleOneOutline = { 5, 13, 12 };
static int[] SmallTriangleTwoOutline = { 10, 17, 16 };


static int[] SquareOutline = { 4, 5, 12, 11 };

static int[] ParallelogramOutline = { 9, 10, 16, 15 };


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
