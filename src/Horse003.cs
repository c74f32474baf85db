/*
 * Supplies one puzzle's 20 points and seven outlines, three- and four-sided, to the
 * HardCodedPuzzle base under the name horse003.
 */
using UnityEngine;

public class Horse003 : HardCodedPuzzle 
{
	
	private static Vector2[] vertecii = new Vector2[] 
	{  
		//SEND IN POINTS	
		new Vector2(350, 0), // index 0
		new Vector2(265, 85), // index 1
		
		new Vector2(350, 85), // index 2
		new Vector2(435, 85), // index 3
		
		new Vector2(60, 170), // index 4
		new Vector2(180, 170), // index 5
		new Vector2(265, 170), // index 6
		new Vector2(350, 170), // index 7
		
		new Vector2(0, 230), // index 8
		new Vector2(120, 230), // index 9
		new Vector2(240, 230), // index 10
		new Vector2(350, 230), // index 11
		new Vector2(410, 230), // index 12
		
		new Vector2(60, 290), // index 13
		new Vector2(145, 290), // index 14
		new Vector2(180, 290), // index 15
		new Vector2(300, 290), // index 16
		new Vector2(350, 290), // index 17

		new Vector2(350, 340), // index 18
		new Vector2(60, 375), // index 19

		
		
	};
	
	
	/// <summary>
	/// Each array lists indices into vertecii, which has 20 entries, so every value must lie
	/// between 0 and 19; here 5, 16, 13 are (180,170), (300,290), (60,290).
	/// </summary>
	private static int[] outlineIndexOne= new int[] {5,16,13};
	private static int[] outlineIndexTwo= new int[] {5,7,18};
	//4)
	
	private static int[] outlineIndexThree= new int[] {0,3,1};
	//3)
	private static int[] outlineIndexFour= new int[] {7,12,17};
	//2)
	private static int[] outlineIndex005 = new int[] {13,14,19};
	/// <summary>
	/// (265,85), (350,85), (350,170), (265,170) form an 85-sided square, matching the 85 legs of
	/// outline 005 from (60,290) to (145,290) and (60,375).
	/// </summary>
	private static int[] outlineIndex006 = new int[] {1,2,7,6};
	private static int[] outlineIndex007 = new int[] {4,5,9,8};
	
	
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
	
	
	public Horse003() : base(vertecii, convexOutlines, "horse003") {}
}
