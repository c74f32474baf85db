/*
 * Fixed puzzle "Italy77" on a mostly 60-unit grid. The HardCodedPuzzle base receives a static
 * point table and seven index outlines, and a hint flag is set after it.
 */
using meldavo;
using UnityEngine;

public class Italy77 : HardCodedPuzzle
{
	public Italy77() : base(vertecii, convexOutlines, "Italy77")
	{
		mInvertedParallelogramInHints = true;

	}


	private static Vector2[] vertecii = new Vector2[]
	{
		//A
		new Vector2(60, 0),
		new Vector2(180, 0),

		//B
		new Vector2(0, 60),
		new Vector2(120, 60),

		//C
		new Vector2(60f, 120f),

		//D
		new Vector2(197.5f, 155f),
		new Vector2(282.5f, 155f),


		new Vector2(0, 180),
		new Vector2(120, 180f),

		//E
		new Vector2(60, 240),
		new Vector2(180, 240),
		new Vector2(197.5f, 240f),
		new Vector2(282.5f, 240f),
		new Vector2(300, 240f),

		//F
		new Vector2(0, 300),
		new Vector2(120, 300),
		new Vector2(240, 300),
		new Vector2(360, 300),
	};

/// <summary>
/// {2, 8, 14} is (0,60), (120,180), (0,300): legs of 120√2, about 170, meeting at (120,180).
/// </summary>
static int[] LargeTriangleOneOutline = { 2, 8, 14 };

static int[] LargeTriangleTwoOutline = { 8, 16, 14 };

static int[] MediumTriangleOutline = { 2, 3, 8 };


static int[] SmallTriangleOneOutline = { 0, 1, 3 };

static int[] SmallTriangleTwoOutline = { 0, 3, 2 };




/// <summary>
/// {5, 6, 12, 11} spans x 197.5 to 282.5 and y 155 to 240, an 85-unit square off the 60-unit grid.
/// </summary>
static int[] SquareOutline = { 5, 6, 12, 11 };

static int[] ParallelogramOutline = { 10, 13, 17, 16 };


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
