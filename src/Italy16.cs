/*
 * Defines 17 points, a few at x 77.5 and 162.5, and seven index outlines for one puzzle, passed to
 * the HardCodedPuzzle base as Italy16; two inherited flags are then set.
 */
using UnityEngine;

public class Italy16 : HardCodedPuzzle 
{
	private static Vector2[] vertecii = new Vector2[] 
	{
		new Vector2(77.5f, 0), // index 0
		new Vector2(162.5f, 0), // index 1
		
		new Vector2(60, 85), // index 2
		new Vector2(77.5f, 85), // index 3
		new Vector2(162.5f, 85), // index 4
		new Vector2(180, 85), // index 5
		new Vector2(300, 85), // index 6

		new Vector2(120, 145), // index 7
		new Vector2(240, 145), // index 8
		new Vector2(360, 145), // index 9
		
		new Vector2(60, 205), // index 10
		new Vector2(180, 205), // index 11
		new Vector2(300, 205), // index 12
		
		
		new Vector2(0, 265), // index 13
		new Vector2(120, 265), // index 14
		new Vector2(240, 265), // index 15
		new Vector2(360, 265), // index 16		
		
	};
	
	//  1)			2)  	3)			4)
	private static int[] LargeTriangleOneOutline	= new int[] { 7,9,15 };
	private static int[] LargeTriangleTwoOutline 	= new int[] { 7,15,13 };

	/// <summary>
	/// The medium triangle (360,145), (360,265), (240,265) shares edge 9 to 15 with the first large
	/// triangle.
	/// </summary>
	private static int[] MediumTriangleOutline		= new int[] { 9,16,15 };

	private static int[] SmallTriangleOneOutline	= new int[] { 6,9,8 };
	private static int[] SmallTriangleTwoOutline	= new int[] { 2,7,10 };
	
	private static int[] SquareOutline				= new int[] { 0,1,4,3 };
	
	/// <summary>
	/// Parallelogram 2, 5, 8, 7 runs (60,85), (180,85), (240,145), (120,145): 120-long horizontal
	/// sides.
	/// </summary>
	private static int[] ParallelogramOutline		= new int[] { 2,5,8,7 };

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

	public Italy16() : base(vertecii, convexOutlines, "Italy16") 
	{
		// Set in the body, so they apply after the base constructor returns.
		mUseSmallPuzzlePoint = true;
		mInvertedParallelogramInHints = true;	
	}
}
