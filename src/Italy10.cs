/*
 * Defines one puzzle from 22 points, some at half-unit x values such as 42.5, and seven index
 * outlines, passed with the name Italy10 to the HardCodedPuzzle base.
 */
using UnityEngine;

public class Italy10 : HardCodedPuzzle 
{
	
	/// <summary>
	/// Points 19 to 21 sit after the row-ordered entries; adding any new point at the end likewise
	/// keeps indices 0 to 18 valid for every outline.
	/// </summary>
	private static Vector2[] vertecii = new Vector2[] 
	{
		new Vector2(85, 0), // index 0
		new Vector2(170, 0), // index 1
		
		new Vector2(0, 85), // index 2
		new Vector2(85, 85), // index 3
		new Vector2(170, 85), // index 4
		new Vector2(255, 85), // index 5
		
		new Vector2(42.5f, 170), // index 6
		new Vector2(127.5f, 170), // index 7
		new Vector2(212.5f, 170), // index 8
		
		new Vector2(10, 255), // index 9
		new Vector2(95, 255), // index 10
		new Vector2(127.5f, 255), // index 11
		new Vector2(160, 255), // index 12
		new Vector2(212.5f, 255), // index 13
		new Vector2(245, 255), // index 14
		
		new Vector2(10, 340), // index 15
		new Vector2(95, 340), // index 16
		new Vector2(160, 340), // index 17
		new Vector2(245, 340), // index 18
		
		new Vector2(42.5f, 85), // index 19
		new Vector2(212.5f, 85), // index 20
		
		new Vector2(42.5f, 255), // index 21
	};
	
	//  1)			2)  	3)			4)
	private static int[] LargeTriangleOneOutline	= new int[] { 19, 20, 13 };
	/// <summary>
	/// Both large triangles use the diagonal from point 19 (42.5,85) to point 13 (212.5,255), each
	/// with one more corner: 20 (212.5,85) or 21 (42.5,255).
	/// </summary>
	private static int[] LargeTriangleTwoOutline 	= new int[] { 19, 13, 21 };
	
	private static int[] MediumTriangleOutline		= new int[] { 0, 4, 2 };
	
	private static int[] SmallTriangleOneOutline	= new int[] { 9, 10, 16 };
	private static int[] SmallTriangleTwoOutline	= new int[] { 9, 16, 15 };
	
	private static int[] SquareOutline				= new int[] { 12, 14, 18, 17 };
	
	private static int[] ParallelogramOutline		= new int[] { 0, 1, 5, 4 };
	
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
	
	public Italy10() : base(vertecii, convexOutlines, "Italy10") {}
}
