using UnityEngine;

/*
 * In this class we create one specific puzzle using its vertices and the 7 polygons created from vertex indexes. 
 * This class represents a hard coded puzzle which is a puzzle designed and hard coded in the game as opposed to a generated puzzle.
 * We pass the convex outlines, the vertices, and the puzzleName to the constructor of the base class.
 */
public class Italy60 : HardCodedPuzzle
{

	/// <summary>
	/// Outline ids index these 22 points from 0 and must stay below 22.
	/// </summary>
	private static Vector2[] vertecii = 
	{
	new Vector2(35,0),
	new Vector2(120,0),
	new Vector2(360,0),
	new Vector2(445,0),
	new Vector2(35,85),
	new Vector2(120,85),
	new Vector2(360,85),
	new Vector2(445,85),
	new Vector2(155,120),
	new Vector2(240,120),
	new Vector2(325,120),
	new Vector2(60,145),
	new Vector2(180,145),
	new Vector2(300,145),
	new Vector2(420,145),
	new Vector2(35,170),
	new Vector2(445,170),
	new Vector2(0,205),
	new Vector2(120,205),
	new Vector2(240,205),
	new Vector2(360,225),
	new Vector2(480,205),

	};


	/// <summary>
	/// Large triangle 5,19,17 is (120,85),(240,205),(0,205): hypotenuse 240, height 120.
	/// </summary>
	private static int[] LargeTriangleOneOutline = {5,19,17};
	private static int[] LargeTriangleTwoOutline = {6,21,19};
	private static int[] MediumTriangleOutline = {8,10,19};
	private static int[] SmallTriangleOneOutline = {4,5,15};
	private static int[] SmallTriangleTwoOutline = {2,3,7};
	/// <summary>
	/// Square 0,1,5,4 spans (35,0) to (120,85), a side of 85.
	/// </summary>
	private static int[] SquareOutline = {0,1, 5,4};
	private static int[] ParallelogramOutline = {2,7, 16, 6};
	private static int[][]convexOutlines = { LargeTriangleOneOutline, LargeTriangleTwoOutline, MediumTriangleOutline,SmallTriangleOneOutline,SmallTriangleTwoOutline,
		SquareOutline,ParallelogramOutline};



	public Italy60(): base(vertecii, convexOutlines, "Italy60")
	{
		// Assigned in the body, after the base constructor has run, so no base constructor step
		// overwrites it.
		mInvertedParallelogramInHints = true;
	}



}
