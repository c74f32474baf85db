/*
 * Lays out one puzzle as 21 points and seven index outlines and hands them with the name Insect001
 * to the HardCodedPuzzle base; nothing is set afterwards.
 */
using UnityEngine;

public class Insect001 : HardCodedPuzzle 
{
	
	private static Vector2[] vertecii = new Vector2[] 
	{  
		//SEND IN POINTS	
		new Vector2(0, 0), // index 0
		new Vector2(120, 0), // index 1
		
		new Vector2(60, 60), // index 2
		new Vector2(180, 60), // index 3
		new Vector2(335, 60), // index 4
		new Vector2(420, 60), // index 5
		
		new Vector2(0, 120), // index 6
		new Vector2(120, 120), // index 7
		
		new Vector2(95, 145), // index 8
		new Vector2(180, 145), // index 9
		new Vector2(250, 145), // index 10
		new Vector2(300, 145), // index 11
		new Vector2(335, 145), // index 12
		new Vector2(420, 145), // index 13
		
		new Vector2(120, 205), // index 14
		new Vector2(240, 205), // index 15
		new Vector2(360, 205), // index 16
		
		new Vector2(95, 230), // index 17
		new Vector2(60, 265), // index 18
		new Vector2(180, 265), // index 19
		new Vector2(300, 265), // index 20
	};
	
	
	/// <summary>
	/// The two large triangles share the edge from point 9 (180,145) to point 20 (300,265); each
	/// outline lists its three corners in order.
	/// </summary>
	private static int[] LargeTriangleOneOutline
		= new int[] {9,20,18};
	private static int[] LargeTriangleTwoOutline
		= new int[] {9,13,20};
	
	private static int[] MediumTriangleOutline
		= new int[] {0,1,6};
	
	/// <summary>
	/// Uses (335,60), (335,145), (250,145), giving two legs of 85.
	/// </summary>
	private static int[] SmallTriangleOneOutline
		= new int[] {4,12,10};
	private static int[] SmallTriangleTwoOutline
		= new int[] {5,13,12};
	
	private static int[] SquareOutline
		= new int[] {1,3,7,2};
	
	/// <summary>
	/// Points 3, 9, 17, 8 are (180,60), (180,145), (95,230), (95,145): two vertical 85-long sides,
	/// with the slanted pair between them.
	/// </summary>
	private static int[] ParallelogramOutline
		= new int[] {3,9,17,8};
	
	
	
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
	
	
	public Insect001() : base(vertecii, convexOutlines, "Insect001") {}
}
