/*
 * Describes one fixed puzzle as static data: 21 points and seven outlines that list point indices
 * in order around each piece, all handed with a name to the HardCodedPuzzle base constructor.
 */
using UnityEngine;

public class Horse001 : HardCodedPuzzle 
{
	
	/// <summary>
	/// Outlines address points by position, so inserting or removing a point shifts later indices
	/// and every outline using them must change.
	/// </summary>
	private static Vector2[] vertecii = new Vector2[] 
	{  
		//SEND IN POINTS	
		new Vector2(350, 0), // index 0
		new Vector2(470, 0), // index 1
		
		new Vector2(290, 60), // index 2
		new Vector2(410, 60), // index 3
		
		new Vector2(85, 95), // index 4
		new Vector2(170, 95), // index 5
		new Vector2(255, 95), // index  6
		
		new Vector2(230, 120), // index 7
		new Vector2(350, 120), // index 8
		new Vector2(470, 120), // index 9
		
		new Vector2(0, 180), // index 10
		new Vector2(85, 180), // index 11
		new Vector2(170, 180), // index 12
		new Vector2(255, 180), // index 13
		new Vector2(290, 180), // index 14
		new Vector2(340, 180), // index 15
		new Vector2(410, 180), // index 16
		
		new Vector2(0, 265), // index 17
		new Vector2(85, 265), // index 18
		new Vector2(255, 265), // index 19
		new Vector2(340, 265), // index 20
	
		
	};
	
	
	/// <summary>
	/// Corners (170,180), (290,60), (410,180) make a 240-long side and two of about 170, twice the
	/// 85 legs of the small triangles.
	/// </summary>
	private static int[] LargeTriangleOneOutline
		= new int[] {12,2,16};
	private static int[] LargeTriangleTwoOutline
		= new int[] {4,6,18};
	
	private static int[] MediumTriangleOutline
		= new int[] {0,1,9};
	
	private static int[] SmallTriangleOneOutline
		= new int[] {12,13,19};
	private static int[] SmallTriangleTwoOutline
		= new int[] {13,15,20};
	
	private static int[] SquareOutline
		= new int[] {2,0,3,8};
	
	private static int[] ParallelogramOutline
		= new int[] {10,4,11,17};
	
	
	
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
	
	
	public Horse001() : base(vertecii, convexOutlines, "horse001") {}
}
