/*
 * Holds 22 points and seven outlines for one puzzle, passes them with the name Italy7 to the
 * HardCodedPuzzle base and then sets an inherited flag.
 */
using UnityEngine;

public class Italy07 : HardCodedPuzzle 
{
	
	private static Vector2[] vertecii = new Vector2[] 
	{
		new Vector2(240, 0), // index 0
		new Vector2(325, 0), // index 1
		
		new Vector2(35, 50), // index 2
		new Vector2(120, 50), // index 3
		new Vector2(445, 50), // index 4
		new Vector2(530, 50), // index 5

		new Vector2(155, 85), // index 6
		new Vector2(240, 85), // index 7
		new Vector2(325, 85), // index 8
		new Vector2(410, 85), // index 9
		
		new Vector2(60, 110), // index 10
		new Vector2(180, 110), // index 11
		new Vector2(385, 110), // index 12
		new Vector2(445, 110), // index 13
		
		new Vector2(35, 135), // index 14
		new Vector2(530, 135), // index 15
		
		new Vector2(0, 170), // index 16
		new Vector2(120, 170), // index 17
		new Vector2(240, 170), // index 18
		new Vector2(325, 170), // index 19
		new Vector2(445, 170), // index 20
		new Vector2(565, 170), // index 21
	};
	
	//  1)			2)  	3)			4)
	private static int[] outlineIndexOne	= new int[] {3,18,16};
	/// <summary>
	/// Outline two runs (445,50), (565,170), (325,170): a 240-long base like outline one's
	/// (120,50), (240,170), (0,170).
	/// </summary>
	private static int[] outlineIndexTwo 	= new int[] {4,21,19};
	private static int[] outlineIndexThree	= new int[] {6,8,18};
	private static int[] outlineIndexFour 	= new int[] {2,3,14};
	//	5)			6)
	private static int[] outlineIndex005	= new int[] {4,5,15};
	/// <summary>
	/// Outlines 006 and 007 meet at point 8 (325,85); 006 is (240,0), (325,0), (325,85), (240,85),
	/// an 85-sided square.
	/// </summary>
	private static int[] outlineIndex006	= new int[] {0,1,8,7};
	private static int[] outlineIndex007	= new int[] {8,9,19,18};
	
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
	
	public Italy07() : base(vertecii, convexOutlines, "Italy7") 
	{
		// Set in the body, after the base constructor has returned.
		mInvertedParallelogramInHints = true;	
	}
}
