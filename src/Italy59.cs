using UnityEngine;

/*
 * In this class we create one specific puzzle using its vertices and the 7 polygons created from vertex indexes. 
 * This class represents a hard coded puzzle which is a puzzle designed and hard coded in the game as opposed to a generated puzzle.
 * We pass the convex outlines, the vertices, and the puzzleName to the constructor of the base class.
 */
public class Italy59 : HardCodedPuzzle
{

	/// <summary>
	/// These 23 points are referred to by position, so appending keeps existing ids valid while
	/// inserting does not.
	/// </summary>
	private static Vector2[] vertecii = 
	{
	new Vector2(17.5f,0),
	new Vector2(102.5f,0),
	new Vector2(187.5f,0),
	new Vector2(272.5f,0),
	new Vector2(102.5f,85),
	new Vector2(187.5f,85),
	new Vector2(60,170),
	new Vector2(102.5f,170),
	new Vector2(145,170),
	new Vector2(187.5f,170),
	new Vector2(230,170),
	new Vector2(60,195),
	new Vector2(230,195),
	new Vector2(0,255),
	new Vector2(60,255),
	new Vector2(145,255),
	new Vector2(230,255),
	new Vector2(290,255),
	new Vector2(60,315),
	new Vector2(230,315),
	new Vector2(60,340),
	new Vector2(145,340),
	new Vector2(230,340),


	};


	private static int[] LargeTriangleOneOutline = {6,22,20};
	private static int[] LargeTriangleTwoOutline = {6,10,22};
	private static int[] MediumTriangleOutline = {1,3,5};
	private static int[] SmallTriangleOneOutline = {11,18,13};
	private static int[] SmallTriangleTwoOutline = {12,17,19};
	/// <summary>
	/// Square 4,5,9,7 is (102.5,85),(187.5,85),(187.5,170),(102.5,170), side 85.
	/// </summary>
	private static int[] SquareOutline = {4,5, 9, 7};
	/// <summary>
	/// Shares vertex 1 with the medium triangle, 4 with the square, and 5 with both, so moving one
	/// point reshapes several pieces.
	/// </summary>
	private static int[] ParallelogramOutline = {0,1, 5, 4};
	private static int[][]convexOutlines = { LargeTriangleOneOutline, LargeTriangleTwoOutline, MediumTriangleOutline,SmallTriangleOneOutline,SmallTriangleTwoOutline,
		SquareOutline,ParallelogramOutline};



	public Italy59(): base(vertecii, convexOutlines, "Italy59"){}



}
