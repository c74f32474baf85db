/*
 * Fixed puzzle "Italy92": a static point table and seven index outlines go to the HardCodedPuzzle
 * base, then two flags are set.
 */
using meldavo;
using UnityEngine;

public class Italy92 : HardCodedPuzzle
{


	public Italy92() : base(vertecii, convexOutlines, "Italy92")
	{
		// Both assignments run after the base constructor, so it sees neither new value during its
		// own work.
		mUseSmallPuzzlePoint = true;
		mInvertedParallelogramInHints = true;


	}


	private static Vector2[] vertecii = new Vector2[]
	{
		new Vector2(0, 0),
		new Vector2(85, 0),

		new Vector2(85, 15),

		new Vector2(120, 50),
		new Vector2(205, 50),
		new Vector2(290, 50),

		new Vector2(0, 85),
		new Vector2(85, 85),

		new Vector2(255, 85),

		new Vector2(85, 135),
		new Vector2(205, 135),

		new Vector2(0, 170),
		new Vector2(85, 170),
		new Vector2(170, 170),
		new Vector2(255, 170),

		new Vector2(0, 255),
		new Vector2(85, 255),
		new Vector2(170, 255),
		new Vector2(255, 255),

		new Vector2(155, 85),

		new Vector2(145, 195)









	};
/// <summary>
/// {2, 10, 16} is (85,15), (205,135), (85,255): legs step 120 by 120, about 170 long.
/// </summary>
static int[] LargeTriangleOneOutline = { 2, 10, 16 };

static int[] LargeTriangleTwoOutline = { 8, 18, 16 };

/// <summary>
/// {3, 5, 10} is (120,50), (290,50), (205,135): a 170-unit hypotenuse with the apex 85 below its
/// midpoint.
/// </summary>
static int[] MediumTriangleOutline = { 3, 5, 10 };

static int[] SmallTriangleOneOutline = { 6, 7, 12 };

static int[] SmallTriangleTwoOutline = { 11, 16, 15 };


static int[] SquareOutline = { 0, 1, 7, 6 };
static int[] ParallelogramOutline = { 6, 12, 16, 11 };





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
