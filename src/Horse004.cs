/*
 * Gives the HardCodedPuzzle base one puzzle built from 22 points and seven outlines, with the name
 * string Horse004.
 */
using UnityEngine;

public class Horse004 : HardCodedPuzzle 
{
	
	/// <summary>
	/// The table must keep at least 22 entries, since the first large triangle uses index 21,
	/// (375,315).
	/// </summary>
	private static Vector2[] vertecii = new Vector2[] 
	{  
		//SEND IN POINTS	
		new Vector2(25, 0), // index 0
		new Vector2(85, 25), // index 1
		
		new Vector2(85, 60), // index 2
		new Vector2(145, 85), // index 3
		
		new Vector2(25, 120), // index 4
		
		new Vector2(0, 145), // index 5
		new Vector2(85, 145), // index 6
		new Vector2(205, 145), // index 7
		new Vector2(290, 145), // index 8
		new Vector2(375, 145), // index 9
		
		new Vector2(145, 205), // index 10
		new Vector2(265, 205), // index 11
		new Vector2(375, 205), // index 12
		new Vector2(435, 205), // index 13
		
		new Vector2(0, 230), // index 14
		new Vector2(290, 230), // index 15
		

		new Vector2(85, 265), // index 16
		new Vector2(205, 270), // index 17
		new Vector2(325, 265), // index 18
		new Vector2(375, 265), // index 19
		new Vector2(495, 265), // index 20
		
		new Vector2(375, 315), // index 21
		
		
	};
	
	
	private static int[] LargeTriangleOneOutline
		= new int[] {7,9,21};
	private static int[] LargeTriangleTwoOutline
		= new int[] {7,18,16};
	
	private static int[] MediumTriangleOutline
		= new int[] {9,20,19};
	
	/// <summary>
	/// Points 0, 2, 4 are (25,0), (85,60), (25,120): a 120-long side with two about 85 long, the
	/// same size as the triangle 1, 3, 6 below.
	/// </summary>
	private static int[] SmallTriangleOneOutline
		= new int[] {0,2,4};
	private static int[] SmallTriangleTwoOutline
		= new int[] {1,3,6};
	
	private static int[] SquareOutline
		= new int[] {6,3,7,10};
	
	/// <summary>
	/// Parallelogram (0,145), (85,60), (85,145), (0,230) has two vertical 85-long sides.
	/// </summary>
	private static int[] ParallelogramOutline
		= new int[] {5,2,6,14};
	
	
	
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
	
	
	public Horse004() : base(vertecii, convexOutlines, "Horse004") {}
}
