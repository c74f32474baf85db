/*
 * Holds 16 points on an 85-unit grid and seven index outlines for one puzzle, passed with the name
 * Italy13 to the HardCodedPuzzle base.
 */
using UnityEngine;

public class Italy13 : HardCodedPuzzle 
{
	
	private static Vector2[] vertecii = new Vector2[] 
	{
		new Vector2(170, 0), // index 0
		
		new Vector2(0, 85), // index 1
		new Vector2(85, 85), // index 2
		new Vector2(170, 85), // index 3
		new Vector2(255, 85), // index 4
		new Vector2(340, 85), // index 5

		new Vector2(0, 170), // index 6
		new Vector2(85, 170), // index 7
		new Vector2(170, 170), // index 8
		new Vector2(255, 170), // index 9
		new Vector2(340, 170), // index 10

		new Vector2(0, 255), // index 11
		new Vector2(85, 255), // index 12
		new Vector2(170, 255), // index 13
		new Vector2(255, 255), // index 14
		new Vector2(340, 255), // index 15

	};
	
	//  1)			2)  	3)			4)
	private static int[] LargeTriangleOneOutline	= new int[] { 2,4,12 };
	/// <summary>
	/// The large triangles share the diagonal from point 4 (255,85) to point 12 (85,255), each
	/// adding one corner: 2 (85,85) or 14 (255,255).
	/// </summary>
	private static int[] LargeTriangleTwoOutline 	= new int[] { 4,14,12 };
	
	private static int[] MediumTriangleOutline		= new int[] { 0,4,2 };
	
	private static int[] SmallTriangleOneOutline	= new int[] { 10,15,14 };
	private static int[] SmallTriangleTwoOutline	= new int[] { 1,7,6 };
	
	private static int[] SquareOutline				= new int[] { 6,7,12,11 };
	
	/// <summary>
	/// Points 9, 5, 10, 14 are (255,170), (340,85), (340,170), (255,255): vertical 85-long sides at
	/// x 340 and 255.
	/// </summary>
	private static int[] ParallelogramOutline		= new int[] { 9,5,10,14 };
	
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
	
	public Italy13() : base(vertecii, convexOutlines, "Italy13") {}
}
