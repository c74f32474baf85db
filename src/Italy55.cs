/*
 * Fixed puzzle "Italy55", built from a static point table and seven index outlines handed to the
 * HardCodedPuzzle base, with one hint flag switched on afterwards.
 */
using meldavo;
using UnityEngine;

public class Italy55 : HardCodedPuzzle
{
	public Italy55() : base(vertecii, convexOutlines, "Italy55")
	{
		// The base constructor has already run when this line executes, so anything it does with
		// this field during construction sees the earlier value.
		mInvertedParallelogramInHints = true;

	}
	private static Vector2[] vertecii = new Vector2[]
	{
	new Vector2(85, 0),
	new Vector2(170, 0),
	new Vector2(255f, 0),
	new Vector2(340f, 0),
	new Vector2(425f, 0),

	new Vector2(85f, 85f),
	new Vector2(170f, 85f),
	new Vector2(255f, 85f),
	new Vector2(340f, 85f),
	new Vector2(425f, 85f),

	new Vector2(0, 170),
	new Vector2(85, 170f),
	new Vector2(170, 170),
	new Vector2(255f, 170f),
	new Vector2(340f, 170),
	new Vector2(425f, 170),
	new Vector2(510f, 170),
};
	static int[] LargeTriangleOneOutline = { 2, 13, 11 };

	static int[] LargeTriangleTwoOutline = { 2, 15, 13 };

	static int[] MediumTriangleOutline = { 4, 15, 8 };

	static int[] SmallTriangleOneOutline = { 9, 16, 15 };

	static int[] SmallTriangleTwoOutline = { 3, 4, 8 };


	static int[] SquareOutline = { 0, 1, 6, 5 };

	/// <summary>
	/// {5, 6, 11, 10} gives (85,85), (170,85), (85,170), (0,170): a parallelogram with 85-unit
	/// horizontal sides slanting left.
	/// </summary>
	static int[] ParallelogramOutline = { 5, 6, 11, 10 };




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
