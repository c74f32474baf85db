/*
 * Fixed puzzle "Italy78": the HardCodedPuzzle base gets a static point table and seven outlines of
 * indices into it, then one hint flag is turned on.
 */
using meldavo;
using UnityEngine;

public class Italy78 : HardCodedPuzzle
{
	public Italy78() : base(vertecii, convexOutlines, "Italy78")
	{
		mInvertedParallelogramInHints = true;

	}

	/// <summary>
	/// Eighteen points, indices 0 to 17, in three rows at y 0, 85 and 170.
	/// </summary>
	private static Vector2[] vertecii = new Vector2[]
	{
		//A
		new Vector2(85, 0),
		new Vector2(170, 0),
		//C
		new Vector2(425, 0),
		new Vector2(510f, 0f),

		new Vector2(0, 85),

		new Vector2(85f, 85f),
		new Vector2(170f, 85f),
		new Vector2(255f, 85f),
		new Vector2(340f, 85f),
		new Vector2(425f, 85f),
		new Vector2(510, 85),

		new Vector2(0, 170),

		new Vector2(85f, 170f),
		new Vector2(170f, 170f),
		new Vector2(255f, 170f),
		new Vector2(340f, 170f),
		new Vector2(425f, 170f),
		new Vector2(510, 170),
	};
static int[] LargeTriangleOneOutline = { 0, 14, 12 };
static int[] LargeTriangleTwoOutline = { 3, 17, 15 };
/// <summary>
/// {6, 8, 14} is (170,85), (340,85), (255,170): a 170-unit horizontal hypotenuse with the right
/// angle below it and legs of about 120.
/// </summary>
static int[] MediumTriangleOutline = { 6, 8, 14 };
static int[] SmallTriangleOneOutline = { 2, 3, 9 };
static int[] SmallTriangleTwoOutline = { 0, 1, 6 };


static int[] SquareOutline = { 4, 5, 12, 11 };

static int[] ParallelogramOutline = { 8, 9, 15, 14 };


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
