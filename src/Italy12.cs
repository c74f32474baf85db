/*
 * Gives the HardCodedPuzzle base 20 points and seven outlines for one puzzle under the name
 * Italy12, then sets two inherited flags in the constructor body.
 */
using UnityEngine;

public class Italy12 : HardCodedPuzzle 
{
	
	/// <summary>
	/// Points 6, 7, 12 and 13 use fractional y values 77.5 and 162.5; outline 006 joins them into a
	/// square of side 85 between x 60 and 145.
	/// </summary>
	private static Vector2[] vertecii = new Vector2[] 
	{
		new Vector2(0, 0), // index 0
		new Vector2(445, 0), // index 1
		
		new Vector2(60, 60), // index 2
		new Vector2(145, 60), // index 3
		new Vector2(265, 60), // index 4
		new Vector2(385, 60), // index 5
		
		new Vector2(60, 77.5f), // index 6
		new Vector2(145, 77.5f), // index 7
		
		new Vector2(0, 120), // index 8
		new Vector2(205, 120), // index 9
		new Vector2(325, 120), // index 10
		new Vector2(445, 120), // index 11
		new Vector2(60, 162.5f), // index 12
		new Vector2(145, 162.5f), // index 13
		
		new Vector2(60, 180), // index 14
		new Vector2(145, 180), // index 15
		new Vector2(265, 180), // index 16
		new Vector2(385, 180), // index 17

		new Vector2(0,240), // index 18
		new Vector2(445,240), // index 19
		
	};
	
	//  1)			2)  	3)			4)
	private static int[] outlineIndexOne	= new int[] {1,19,10};
	private static int[] outlineIndexTwo 	= new int[] {3,5,16};
	private static int[] outlineIndexThree	= new int[] {3,16,15};
	private static int[] outlineIndexFour 	= new int[] {0,2,8};
	//	5)			6)
	private static int[] outlineIndex005	= new int[] {10,17,16};
	private static int[] outlineIndex006	= new int[] {6,7,13,12};
	/// <summary>
	/// Outline 007 runs (0,120), (60,60), (60,180), (0,240): two vertical 120-long sides joined by
	/// slants.
	/// </summary>
	private static int[] outlineIndex007	= new int[] {8,2,14,18};
	
	private static int[][] convexOutlines = new int[][]
	{
		outlineIndexOne,
		outlineIndexTwo,
		outlineIndexThree,
		outlineIndexFour,
		outlineIndex005,
		outlineIndex006,
		outlineIndex007
	};

	public Italy12() : base(vertecii, convexOutlines, "Italy12") 
	{
		// Both assignments run after the base constructor returns.
		mUseSmallPuzzlePoint = true;
		mInvertedParallelogramInHints = true;		
	}
}
