/*
 * Fixed puzzle "Italy56": a static point table, partly off the 85-unit grid, and seven index
 * outlines go to the HardCodedPuzzle base, then a hint flag is set.
 */
using meldavo;
using UnityEngine;

public class Italy56 : HardCodedPuzzle
{
	public Italy56() : base(vertecii, convexOutlines, "Italy56")
	{
		mInvertedParallelogramInHints = true;

	}
	


	/// <summary>
	/// Twenty points, indices 0 to 19; (110,25), (315,25), (110,145) and (315,145) sit 60 units
	/// diagonally from grid points.
	/// </summary>
	private static Vector2[] vertecii = new Vector2[]
	{
		//C
		new Vector2(85, 0),
		new Vector2(170, 0),
		new Vector2(255f, 0),
		new Vector2(340f, 0),

		new Vector2(110,25),
		new Vector2(315f, 25f),

		new Vector2(170f, 85f),
		new Vector2(255f, 85f),

		//D
		new Vector2(110f, 145),
		new Vector2(315f, 145f),

		new Vector2(85, 170),
		new Vector2(170, 170),
		new Vector2(255f, 170f),
		new Vector2(340f, 170),


		new Vector2(0, 255),
		new Vector2(85, 255f),
		new Vector2(170, 255),
		new Vector2(255f, 255f),
	new Vector2(315f, 255f),
	new Vector2(425f, 255f),
	};

static int[] LargeTriangleOneOutline = { 6, 16, 14 };

static int[] LargeTriangleTwoOutline = { 7, 19, 17 };

static int[] MediumTriangleOutline = { 0, 2, 6 };


/// <summary>
/// {4, 6, 8} is (110,25), (170,85), (110,145): each leg steps 60 by 60, about 85 units long, and
/// the legs meet at a right angle at (170,85).
/// </summary>
static int[] SmallTriangleOneOutline = { 4, 6, 8 };

static int[] SmallTriangleTwoOutline = { 5, 9, 7 };




static int[] SquareOutline = { 11, 12, 17, 16 };

static int[] ParallelogramOutline = { 2, 3, 7, 6 };

	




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
