/*
 * Fixed puzzle "Italy80" on a 60-unit grid with a few 85-unit offsets. A static point table and
 * seven index outlines go to the HardCodedPuzzle base, then a hint flag is set.
 */
using meldavo;
using UnityEngine;

public class Italy80 : HardCodedPuzzle
{
	public Italy80() : base(vertecii, convexOutlines, "Italy80")
	{
		mInvertedParallelogramInHints = true;
	}

	/// <summary>
	/// Seventeen points, indices 0 to 16.
	/// </summary>
	private static Vector2[] vertecii = new Vector2[]
	{
		//C
		new Vector2(300, 0),
		new Vector2(0, 60f),
		new Vector2(120, 60),
		new Vector2(240, 60),
		new Vector2(360, 60),
		//D
		new Vector2(395, 95),
		new Vector2(480, 95),
		//E
		new Vector2(0, 120),
		new Vector2(60, 120),
		new Vector2(180, 120),
		new Vector2(300, 120),
	new Vector2(420, 120),

		new Vector2(0, 180),
		new Vector2(120, 180),
		new Vector2(240, 180),
		new Vector2(360, 180),
	new Vector2(480, 180),


		};
	static int[] LargeTriangleOneOutline = { 1, 3, 13 };
	static int[] LargeTriangleTwoOutline = { 3, 15, 13 };
	static int[] MediumTriangleOutline = { 1, 13, 12 };
	static int[] SmallTriangleOneOutline = { 4, 11, 10 };
	static int[] SmallTriangleTwoOutline = { 6, 16, 5 };


	/// <summary>
	/// {0, 4, 10, 3} is the diamond (300,0), (360,60), (300,120), (240,60); each side steps 60 by
	/// 60, about 85 long.
	/// </summary>
	static int[] SquareOutline = { 0, 4, 10, 3 };

	static int[] ParallelogramOutline = { 10, 11, 16, 15 };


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
