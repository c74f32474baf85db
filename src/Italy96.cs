/*
 * Fixed puzzle "Italy96": the HardCodedPuzzle base gets a static point table and seven index
 * outlines, and a hint flag is switched on after it returns.
 */
using meldavo;
using UnityEngine;

public class Italy96 : HardCodedPuzzle
{


	public Italy96() : base(vertecii, convexOutlines, "Italy96")
	{
		mInvertedParallelogramInHints = true;
	}


	/// <summary>
	/// Eighteen points on an 85-unit grid, indices 0 to 17.
	/// </summary>
	private static Vector2[] vertecii = new Vector2[]
	{
		
		//E
		new Vector2(85, 0),
		new Vector2(170, 0),
		new Vector2(255, 0),
		new Vector2(340, 0),

new Vector2(170, 85),
new Vector2(255, 85),




new Vector2(0, 170),
new Vector2(85, 170),
new Vector2(170, 170),
new Vector2(255, 170),
new Vector2(340, 170),
new Vector2(425, 170),

new Vector2(0, 255),
new Vector2(85, 255),
new Vector2(170, 255),
new Vector2(255, 255),
new Vector2(340, 255),
new Vector2(425, 255),

	};
	static int[] LargeTriangleOneOutline = { 5, 17, 15 };
	static int[] LargeTriangleTwoOutline = { 4, 14, 12 };
	/// <summary>
	/// {1, 3, 5} is (170,0), (340,0), (255,85): a 170-unit hypotenuse on the top edge with the
	/// right angle below its midpoint.
	/// </summary>
	static int[] MediumTriangleOutline = { 1, 3, 5 };
	static int[] SmallTriangleOneOutline = { 10, 11, 17 };
	static int[] SmallTriangleTwoOutline = { 6, 7, 12 };


	static int[] SquareOutline = { 8, 9, 15, 14 };

	static int[] ParallelogramOutline = { 0, 1, 5, 4 };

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
