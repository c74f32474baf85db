/*
 * Passes 19 points and seven index outlines for one puzzle to the HardCodedPuzzle base under the
 * name Italy11, then sets an inherited hint flag.
 */
using UnityEngine;

public class Italy11 : HardCodedPuzzle 
{
	
	/// <summary>
	/// Points 17 and 18 are listed after rows ending at index 16, so their position in the table,
	/// not their y value, fixes their indices.
	/// </summary>
	private static Vector2[] vertecii = new Vector2[] 
	{
		new Vector2(170, 0), // index 0
		new Vector2(255, 0), // index 1
		new Vector2(340, 0), // index 2
		
		new Vector2(0, 85), // index 3
		new Vector2(85, 85), // index 4
		new Vector2(170, 85), // index 5
		new Vector2(255, 85), // index 6
		new Vector2(340, 85), // index 7
		new Vector2(425, 85), // index 8
		new Vector2(510, 85), // index 9

		new Vector2(85, 170), // index 10
		new Vector2(170, 170), // index 11
		new Vector2(340, 170), // index 12
		new Vector2(425, 170), // index 13
		
		new Vector2(135, 205), // index 14
		new Vector2(255, 205), // index 15
		new Vector2(375, 205), // index 16
		
		
		new Vector2(195, 145), // index 17
		new Vector2(315, 145), // index 18
		
	};
	
	//  1)			2)  	3)			4)
	private static int[] outlineIndexOne	= new int[] {0,2,11};
	/// <summary>
	/// Outline one has two 170-long legs meeting at (170,0); outline two's matching sides run from
	/// (255,85) to (375,205) and (135,205), about 170 each.
	/// </summary>
	private static int[] outlineIndexTwo 	= new int[] {6,16,14};
	private static int[] outlineIndexThree	= new int[] {6,8,12};
	private static int[] outlineIndexFour 	= new int[] {3,4,10};
	//	5)			6)
	private static int[] outlineIndex005 	= new int[] {2,7,6};
	private static int[] outlineIndex006 	= new int[] {4,5,11,10};
	private static int[] outlineIndex007 	= new int[] {8,9,13,12};
	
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
	
	public Italy11() : base(vertecii, convexOutlines, "Italy11") 
	{
		mInvertedParallelogramInHints = true;	
	}
}
