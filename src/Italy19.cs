/*
 * Gives the HardCodedPuzzle base 16 points and seven index outlines for one puzzle under the name
 * Italy19, and sets an inherited flag afterwards.
 */
using UnityEngine;

public class Italy19 : HardCodedPuzzle 
{
	
	private static Vector2[] vertecii = new Vector2[] 
	{
		new Vector2(127.5f, 0), // index 0
		new Vector2(212.5f, 0), // index 1
		
		new Vector2(85, 85), // index 2
		new Vector2(127.5f, 85), // index 3
		new Vector2(212.5f, 85), // index 4
		new Vector2(255, 85), // index 5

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
	private static int[] LargeTriangleOneOutline	= new int[] { 2,5,12 };
	/// <summary>
	/// The large triangles share the edge from point 5 (255,85) to point 12 (85,255); the medium
	/// triangle joins the first along 2 to 12.
	/// </summary>
	private static int[] LargeTriangleTwoOutline 	= new int[] { 5,14,12 };
	
	private static int[] MediumTriangleOutline		= new int[] { 2,12,6 };
	
	private static int[] SmallTriangleOneOutline	= new int[] { 6,12,11 };
	private static int[] SmallTriangleTwoOutline	= new int[] { 9,15,14 };
	
	private static int[] SquareOutline				= new int[] { 0,1,4,3 };
	
	/// <summary>
	/// Points 5, 10, 15, 9 are (255,85), (340,170), (340,255), (255,170): vertical 85-long sides at
	/// x 340 and 255.
	/// </summary>
	private static int[] ParallelogramOutline		= new int[] { 5,10,15,9 };
	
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
	public Italy19() : base(vertecii, convexOutlines, "Italy19") 
	{
		mInvertedParallelogramInHints = true;	
	}
}
