/*
 * Holds the point table and seven index outlines for one puzzle and passes them, with a name
 * string, to the HardCodedPuzzle base; the constructor adds nothing else.
 */
using UnityEngine;

public class Horse002 : HardCodedPuzzle 
{
	
	private static Vector2[] vertecii = new Vector2[] 
	{  
		//SEND IN POINTS	
		new Vector2(85, 0), // index 0
		new Vector2(0, 85), // index 1
		
		new Vector2(85, 85), // index 2
		new Vector2(170, 85), // index 3
		new Vector2(340, 85), // index 4
		
		new Vector2(85, 170), // index 5
		new Vector2(170, 170), // index 6
		new Vector2(255, 170), // index 7
		new Vector2(340, 170), // index 8
		new Vector2(375, 170), // index 9
		
		new Vector2(195, 230), // index 10
		new Vector2(315, 230), // index 11
		new Vector2(435, 230), // index 12
		
		new Vector2(0, 255), // index 13
		new Vector2(85, 255), // index 14
		new Vector2(170, 255), // index 15
		new Vector2(135, 290), // index 16
		new Vector2(255, 290), // index 17
		new Vector2(375, 290), // index 18
		new Vector2(85, 340), // index 19
		
		
	};
	
	
	private static int[] LargeTriangleOneOutline
		= new int[] {16,7,18};
	private static int[] LargeTriangleTwoOutline
		= new int[] {5,7,19};
	
	private static int[] MediumTriangleOutline
		= new int[] {1,0,3};
	
	private static int[] SmallTriangleOneOutline
		= new int[] {7,4,8};
	private static int[] SmallTriangleTwoOutline
		= new int[] {13,5,14};
	
	private static int[] SquareOutline
		= new int[] {2,3,6,5};
	
	/// <summary>
	/// Walks (255,170), (375,170), (435,230), (315,230): two 120-long horizontal sides joined by
	/// slanted ones, so the indices must stay in this cyclic order.
	/// </summary>
	private static int[] ParallelogramOutline
		= new int[] {7,9,12,11};
	
	
	
	/// <summary>
	/// Static initializers run in textual order, so this array must stay below the outlines it
	/// lists; moved above them, its entries would be null.
	/// </summary>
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
	
	
	public Horse002() : base(vertecii, convexOutlines, "horse002") {}
}
