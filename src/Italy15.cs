/*
 * Supplies 18 points and seven index outlines for one puzzle to the HardCodedPuzzle base under the
 * name Italy15, then sets an inherited flag after the base constructor has run.
 */
using UnityEngine;

public class Italy15 : HardCodedPuzzle 
{
	
	private static Vector2[] vertecii = new Vector2[] 
	{
		new Vector2(325, 0), // index 0
		new Vector2(410, 0), // index 1

		new Vector2(290, 85), // index 2
		new Vector2(325, 85), // index 3
		new Vector2(410, 85), // index 4

		new Vector2(350, 145), // index 5

		new Vector2(290, 205), // index 6
		new Vector2(410, 205), // index 7

		new Vector2(85, 240), // index 8
		new Vector2(170, 240), // index 9
		new Vector2(255, 240), // index 10

		new Vector2(230, 265), // index 11
		new Vector2(350, 265), // index 12

		new Vector2(0, 325), // index 13
		new Vector2(85, 325), // index 14
		new Vector2(170, 325), // index 15
		new Vector2(290, 325), // index 16
		new Vector2(410, 325), // index 17

	};
	
	//  1)			2)  	3)			4)	
	private static int[] LargeTriangleOneOutline	= new int[] { 4,17,6 };
	/// <summary>
	/// Outlines one and two share the edge from point 6 (290,205) to point 17 (410,325); the medium
	/// triangle meets the first along 4 to 6.
	/// </summary>
	private static int[] LargeTriangleTwoOutline 	= new int[] { 6,17,15 };
	
	private static int[] MediumTriangleOutline		= new int[] { 2,4,6 };
	
	private static int[] SmallTriangleOneOutline	= new int[] { 9,10,15 };
	private static int[] SmallTriangleTwoOutline	= new int[] { 9,15,14 };
	
	private static int[] SquareOutline				= new int[] { 0,1,4,3 };
	
	/// <summary>
	/// Runs (85,240), (170,240), (85,325), (0,325): horizontal 85-long sides offset by 85.
	/// </summary>
	private static int[] ParallelogramOutline		= new int[] { 8,9,14,13 };
	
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
	
	
	public Italy15() : base(vertecii, convexOutlines, "Italy15") 
	{
		mInvertedParallelogramInHints = true;	
	}
}
