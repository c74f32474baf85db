/*
 * Supplies 17 points and seven index outlines for one puzzle to the HardCodedPuzzle base under the
 * name Italy1, then turns on a flag the base class declares.
 */
using UnityEngine;

public class Italy01 : HardCodedPuzzle 
{
	
	private static Vector2[] vertecii = new Vector2[] 
	{
		new Vector2(255, 0), // index 0
		new Vector2(340, 0), // index 1
		new Vector2(425, 0), // index 2
		new Vector2(510, 0), // index 3

		new Vector2(460, 50), // index 4

		new Vector2(85, 85), // index 5
		new Vector2(170, 85), // index 6
		new Vector2(255, 85), // index 7
		new Vector2(340, 85), // index 8
		new Vector2(425, 85), // index 9

		new Vector2(400, 110), // index 10

		new Vector2(0, 170), // index 11
		new Vector2(85, 170), // index 12
		new Vector2(170, 170), // index 13
		new Vector2(255, 170), // index 14
		new Vector2(340, 170), // index 15

		new Vector2(460, 170), // index 16

	};
	
	//  1)			2)  	3)			4)
	private static int[] LargeTriangleOneOutline	= new int[] { 1,3,15 };
	/// <summary>
	/// Both large triangles use the 170-long edge from point 1 (340,0) to point 15 (340,170).
	/// </summary>
	private static int[] LargeTriangleTwoOutline 	= new int[] { 1,15,13 };
	
	private static int[] MediumTriangleOutline		= new int[] { 15,4,16 };
	
	private static int[] SmallTriangleOneOutline	= new int[] { 6,7,13 };
	private static int[] SmallTriangleTwoOutline	= new int[] { 5,12,11 };
	
	private static int[] SquareOutline				= new int[] { 5,6,13,12 };
	
	/// <summary>
	/// Runs (255,0), (340,0), (255,85), (170,85): an 85-long top edge with slanted sides.
	/// </summary>
	private static int[] ParallelogramOutline		= new int[] { 0,1,7,6 };
	
	private static int[][] convexOutlines = new int[][]
	{ 
		LargeTriangleOneOutline,
		LargeTriangleTwoOutline,
		MediumTriangleOutline,
		SmallTriangleOneOutline,
		SmallTriangleTwoOutline,
		SquareOutline,
		ParallelogramOutline
	};
	public Italy01() : base(vertecii, convexOutlines, "Italy1") 
	{
		// The constructor body runs after base(...) returns, so this assignment takes effect only
		// once the base constructor has finished.
		mInvertedParallelogramInHints = true;	
	}
}
