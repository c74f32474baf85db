using UnityEngine;

/*
 * In this class we create one specific puzzle using its vertices and the 7 polygons created from vertex indexes. 
 * This class represents a hard coded puzzle which is a puzzle designed and hard coded in the game as opposed to a generated puzzle.
 * We pass the convex outlines, the vertices, and the puzzleName to the constructor of the base class.
 */
public class Italy71 : HardCodedPuzzle
{

	/// <summary>
	/// 18 points, referred to by position, so outline ids must stay within 0 to 17.
	/// </summary>
	private static Vector2[] vertecii = 
	{
	new Vector2(170,0),
	new Vector2(255,0),
	new Vector2(0,50),
	new Vector2(120,50),
	new Vector2(85,85),
	new Vector2(170,85),
	new Vector2(255,85),
	new Vector2(340,85),
	new Vector2(60,110),
	new Vector2(365,110),
	new Vector2(485,110),
	new Vector2(0,170),
	new Vector2(85,170),
	new Vector2(170,170),
	new Vector2(255,170),
	new Vector2(340,170),
	new Vector2(425,170),
	new Vector2(545,170),


	};


	private static int[] LargeTriangleOneOutline = {1,16,14};
	private static int[] LargeTriangleTwoOutline = {0,13,11};
	private static int[] MediumTriangleOutline = {2,3,11};
	private static int[] SmallTriangleOneOutline = {5,6,14};
	private static int[] SmallTriangleTwoOutline = {5,14,13};
	/// <summary>
	/// Square 0,1,6,5 spans (170,0) to (255,85), side 85. Small triangle 5,6,14 shares its edge
	/// from 5 to 6.
	/// </summary>
	private static int[] SquareOutline = {0,1, 6, 5};
	/// <summary>
	/// Parallelogram 9,10,17,16 runs (365,110),(485,110),(545,170),(425,170): sides 120 and about
	/// 85.
	/// </summary>
	private static int[] ParallelogramOutline = {9,10, 17, 16};
	private static int[][]convexOutlines = { LargeTriangleOneOutline, LargeTriangleTwoOutline, MediumTriangleOutline,SmallTriangleOneOutline,SmallTriangleTwoOutline,
		SquareOutline,ParallelogramOutline};



	public Italy71(): base(vertecii, convexOutlines, "Italy71"){mInvertedParallelogramInHints = true;}



}
