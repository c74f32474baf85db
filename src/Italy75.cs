using UnityEngine;

/*
 * In this class we create one specific puzzle using its vertices and the 7 polygons created from vertex indexes. 
 * This class represents a hard coded puzzle which is a puzzle designed and hard coded in the game as opposed to a generated puzzle.
 * We pass the convex outlines, the vertices, and the puzzleName to the constructor of the base class.
 */
public class Italy75 : HardCodedPuzzle
{

	/// <summary>
	/// Three rows of six points on an 85 grid: ids 0 to 5 at y 0, 6 to 11 at y 85, and 12 to 17 at
	/// y 170.
	/// </summary>
	private static Vector2[] vertecii = 
	{
	new Vector2(0,0),
	new Vector2(85,0),
	new Vector2(170,0),
	new Vector2(255,0),
	new Vector2(340,0),
	new Vector2(425,0),
	new Vector2(0,85),
	new Vector2(85,85),
	new Vector2(170,85),
	new Vector2(255,85),
	new Vector2(340,85),
	new Vector2(425,85),
	new Vector2(0,170),
	new Vector2(85,170),
	new Vector2(170,170),
	new Vector2(255,170),
	new Vector2(340,170),
	new Vector2(425,170),


	};


	/// <summary>
	/// Large triangle 0,2,12 is (0,0),(170,0),(0,170): legs of 170.
	/// </summary>
	private static int[] LargeTriangleOneOutline = {0,2,12};
	private static int[] LargeTriangleTwoOutline = {3,5,17};
	private static int[] MediumTriangleOutline = {3,10,8};
	private static int[] SmallTriangleOneOutline = {10,17,16};
	private static int[] SmallTriangleTwoOutline = {7,13,12};
	/// <summary>
	/// Square 8,9,15,14 spans (170,85) to (255,170), side 85.
	/// </summary>
	private static int[] SquareOutline = {8,9, 15,14};
	private static int[] ParallelogramOutline = {2,3, 8,7};
	private static int[][]convexOutlines = { LargeTriangleOneOutline, LargeTriangleTwoOutline, MediumTriangleOutline,SmallTriangleOneOutline,SmallTriangleTwoOutline,
		SquareOutline,ParallelogramOutline};



	public Italy75(): base(vertecii, convexOutlines, "Italy75"){mInvertedParallelogramInHints = true;}



}
