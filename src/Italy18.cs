/*
 * Places 16 points on an 85-unit grid and hands them with seven index outlines to the
 * HardCodedPuzzle base as Italy18, then sets an inherited flag.
 */
using UnityEngine;

public class Italy18 : HardCodedPuzzle 
{
	
	private static Vector2[] vertecii = new Vector2[] 
	{
		new Vector2(85, 0), // index 0
		new Vector2(170, 0), // index 1
		new Vector2(340, 0), // index 2
		new Vector2(425, 0), // index 3
		
		new Vector2(0, 85), // index 4
		new Vector2(85, 85), // index 5
		new Vector2(170, 85), // index 6
		new Vector2(255, 85), // index 7
		new Vector2(340, 85), // index 8
		new Vector2(425, 85), // index 9

		new Vector2(0, 170), // index 10
		new Vector2(85, 170), // index 11
		new Vector2(170, 170), // index 12
		new Vector2(255, 170), // index 13
		new Vector2(340, 170), // index 14
		new Vector2(425, 170), // index 15
		
	};
	
	//  1)			2)  	3)			4)
	private static int[] LargeTriangleOneOutline	= new int[] { 3,15,13 };
	/// <summary>
	/// Point 0 (85,0) is shared by the second large triangle and both small triangles, so moving it
	/// reshapes three pieces.
	/// </summary>
	private static int[] LargeTriangleTwoOutline 	= new int[] { 0,13,11 };
	
	private static int[] MediumTriangleOutline		= new int[] { 6,8,13 };
	
	private static int[] SmallTriangleOneOutline	= new int[] { 0,1,6 };
	private static int[] SmallTriangleTwoOutline	= new int[] { 0,5,4 };
	
	private static int[] SquareOutline				= new int[] { 4,5,11,10 };
	
	/// <summary>
	/// Runs (340,0), (425,0), (340,85), (255,85): an 85-long top edge and slanted sides.
	/// </summary>
	private static int[] ParallelogramOutline		= new int[] { 2,3,8,7 };
	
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
	
	public Italy18() : base(vertecii, convexOutlines, "Italy18") 
	{
		// Runs after base(...) has returned.
		mInvertedParallelogramInHints = true;	
	}
}
