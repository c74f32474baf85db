using UnityEngine;

/*
 * In this class we create one specific puzzle using its vertices and the 7 polygons created from vertex indexes. 
 * This class represents a hard coded puzzle which is a puzzle designed and hard coded in the game as opposed to a generated puzzle.
 * We pass the convex outlines, the vertices, and the puzzleName to the constructor of the base class.
 */
public class Italy54 : HardCodedPuzzle
{

	/// <summary>
	/// Index in this array is the vertex id the outlines use, so inserting or reordering points
	/// shifts every outline below.
	/// </summary>
	private static Vector2[]vertecii = 
	{
	new Vector2(35,0),
	new Vector2(120,0),
	new Vector2(35,85),
	new Vector2(120,85),
	new Vector2(35,170),
	new Vector2(120,170),
	new Vector2(205,170),
	new Vector2(240,170),
	new Vector2(360,170),
	new Vector2(60,230),
	new Vector2(180,230),
	new Vector2(300,230),
	new Vector2(35,255),
	new Vector2(0,290),
	new Vector2(120,290),
	new Vector2(240,290),
	new Vector2(360,290),
	};


	private static int[] LargeTriangleOneOutline = {5,8,15};
	private static int[] LargeTriangleTwoOutline = {5,15,13};
	private static int[] MediumTriangleOutline = {8,16,15,11};
	private static int[] SmallTriangleOneOutline = {4,5,12};
	private static int[] SmallTriangleTwoOutline = {2,5,4};
	/// <summary>
	/// Vertices 0,1,3,2 trace the square in turn: (35,0),(120,0),(120,85),(35,85), a side of 85.
	/// </summary>
	private static int[] SquareOutline = {0,1, 3,2};
	private static int[] ParallelogramOutline = {2,3, 6,5};
	/// <summary>
	/// Each id in these outlines must stay below 17, the vertex count.
	/// </summary>
	private static int[][]convexOutlines = { LargeTriangleOneOutline, LargeTriangleTwoOutline, MediumTriangleOutline,SmallTriangleOneOutline,SmallTriangleTwoOutline,
		SquareOutline,ParallelogramOutline};



	public Italy54(): base(vertecii, convexOutlines, "Italy54"){}







}
