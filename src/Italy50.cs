using UnityEngine;

/*
 * In this class we create one specific puzzle using its vertices and the 7 polygons created from vertex indexes. 
 * This class represents a hard coded puzzle which is a puzzle designed and hard coded in the game as opposed to a generated puzzle.
 * We pass the convex outlines, the vertices, and the puzzleName to the constructor of the base class.
 */
public class Italy50 : HardCodedPuzzle
{

	/// <summary>
	/// These 16 points lie on an 85 grid. Outline ids must stay within 0 to 15.
	/// </summary>
	private static Vector2[] vertecii = 
	{
	new Vector2(0,0),
	new Vector2(85,0),
	new Vector2(170,0),
	new Vector2(255,0),
	new Vector2(85,85),
	new Vector2(170,85),
	new Vector2(85,170),
	new Vector2(170,170),
	new Vector2(0,255),
	new Vector2(85,255),
	new Vector2(170,255),
	new Vector2(255,255),
	new Vector2(0,340),
	new Vector2(85,340),
	new Vector2(170,340),
	new Vector2(255,340),


	};


	/// <summary>
	/// Large triangle 1,3,6 is (85,0),(255,0),(85,170): legs of 170.
	/// </summary>
	private static int[] LargeTriangleOneOutline = {1,3,6};
	private static int[] LargeTriangleTwoOutline = {5,10,8};
	private static int[] MediumTriangleOutline = {10,15,13};
	private static int[] SmallTriangleOneOutline = {9,10,13};
	private static int[] SmallTriangleTwoOutline = {0,1,4};
	private static int[] SquareOutline = {8,9, 13,12};
	/// <summary>
	/// Parallelogram 7,11,15,10 runs (170,170),(255,255),(255,340),(170,255): sides about 120 and
	/// 85.
	/// </summary>
	private static int[] ParallelogramOutline = {7,11, 15, 10};
	private static int[][]convexOutlines = { LargeTriangleOneOutline, LargeTriangleTwoOutline, MediumTriangleOutline,SmallTriangleOneOutline,SmallTriangleTwoOutline,
		SquareOutline,ParallelogramOutline};



	public Italy50(): base(vertecii, convexOutlines, "Italy50"){mInvertedParallelogramInHints = true;}



}
