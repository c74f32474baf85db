using UnityEngine;

/*
 * In this class we create one specific puzzle using its vertices and the 7 polygons created from vertex indexes. 
 * This class represents a hard coded puzzle which is a puzzle designed and hard coded in the game as opposed to a generated puzzle.
 * We pass the convex outlines, the vertices, and the puzzleName to the constructor of the base class.
 */
public class Italy65 : HardCodedPuzzle
{

	/// <summary>
	/// These 16 points lie on an 85 grid. Outline ids must stay within 0 to 15.
	/// </summary>
	private static Vector2[] vertecii = 
	{
	new Vector2(85,0),
	new Vector2(170,0),
	new Vector2(255,0),
	new Vector2(85,85),
	new Vector2(170,85),
	new Vector2(255,85),
	new Vector2(0,170),
	new Vector2(85,170),
	new Vector2(170,170),
	new Vector2(255,170),
	new Vector2(340,170),
	new Vector2(0,255),
	new Vector2(85,255),
	new Vector2(170,255),
	new Vector2(255,255),
	new Vector2(340,255),

	};


	/// <summary>
	/// Large triangles 0,2,7 and 2,9,7 share the edge from vertex 2 to vertex 7, together filling a
	/// 170 by 170 block.
	/// </summary>
	private static int[] LargeTriangleOneOutline = {0,2,7};
	private static int[] LargeTriangleTwoOutline = {2,9,7};
	private static int[] MediumTriangleOutline = {8,14,12};
	private static int[] SmallTriangleOneOutline = {6,7,11};
	private static int[] SmallTriangleTwoOutline = {8,9,14};
	private static int[] SquareOutline = {9,10, 15,14};
	private static int[] ParallelogramOutline = {7,8, 12, 11};
	private static int[][]convexOutlines = { LargeTriangleOneOutline, LargeTriangleTwoOutline, MediumTriangleOutline,SmallTriangleOneOutline,SmallTriangleTwoOutline,
		SquareOutline,ParallelogramOutline};



	/// <summary>
	/// Set in the body, after the base constructor, so no base constructor step overwrites it.
	/// </summary>
	public Italy65(): base(vertecii, convexOutlines, "Italy65"){mInvertedParallelogramInHints = true;}



}
