/*
 * Fixed puzzle "Italy94": the HardCodedPuzzle base receives a static point table and seven index
 * outlines, and a hint flag is set once it returns.
 */
using meldavo;
using UnityEngine;

public class Italy94 : HardCodedPuzzle
{

	public Italy94() : base(vertecii, convexOutlines, "Italy94")
	{
		mInvertedParallelogramInHints = true;

	}


	/// <summary>
	/// Seventeen points, indices 0 to 16; (460,0), (400,60) and (460,120) sit off the 85-unit grid.
	/// </summary>
	private static Vector2[] vertecii = new Vector2[]
	{
		new Vector2(255, 0),

		new Vector2(340, 0),

		new Vector2(460f, 0),

		new Vector2(400, 60),

		new Vector2(85, 85),
		new Vector2(170, 85),
		new Vector2(255, 85),
		new Vector2(340, 85f),
		new Vector2(425, 85f),

		new Vector2(460, 120),

		new Vector2(0f, 170f),
		new Vector2(85f, 170f),
		new Vector2(170f, 170f),
		new Vector2(255, 170f),
		new Vector2(340, 170f),
		new Vector2(425, 170),
		new Vector2(510, 170),



	};

static int[] LargeTriangleOneOutline = { 1, 16, 14 };
static int[] LargeTriangleTwoOutline = { 0, 13, 11 };
/// <summary>
/// {1, 2, 9} is (340,0), (460,0), (460,120): two 120-unit legs meeting at (460,0), with a
/// hypotenuse of about 170.
/// </summary>
static int[] MediumTriangleOutline = { 1, 2, 9 };

static int[] SmallTriangleOneOutline = { 0, 7, 6 };
static int[] SmallTriangleTwoOutline = { 0, 1, 7 };


static int[] SquareOutline = { 6, 7, 14, 13 };

static int[] ParallelogramOutline = { 4, 5, 11, 10 };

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
