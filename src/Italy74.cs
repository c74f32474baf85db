using UnityEngine;

/*
 * In this class we create one specific puzzle using its vertices and the 7 polygons created from vertex indexes. 
 * This class represents a hard coded puzzle which is a puzzle designed and hard coded in the game as opposed to a generated puzzle.
 * We pass the convex outlines, the vertices, and the puzzleName to the constructor of the base class.
 */
public class Italy74 : HardCodedPuzzle
{

	/// <summary>
	/// 20 points. Outlines use their positions, so ids must stay below 20.
	/// </summary>
	private static Vector2[] vertecii = 
	{
	new Vector2(42.5f,0),
	new Vector2(127.5f,0),
	new Vector2(212.5f,0),
	new Vector2(297.5f,0),
	new Vector2(0,85),
	new Vector2(127.5f,85),
	new Vector2(212.5f,85),
	new Vector2(340,85),
	new Vector2(0,170),
	new Vector2(85,170),
	new Vector2(127.5f,170),
	new Vector2(170,170),
	new Vector2(212.5f,170),
	new Vector2(255,170),
	new Vector2(340,170),
	new Vector2(0,255),
	new Vector2(85,255),
	new Vector2(170,255),
	new Vector2(255,255),
	new Vector2(340,255),


	};


	private static int[] LargeTriangleOneOutline = {7,19,17};
	private static int[] LargeTriangleTwoOutline = {4,17,15};
	/// <summary>
	/// Medium triangle 9,13,17 is (85,170),(255,170),(170,255): hypotenuse 170, legs about 120.
	/// </summary>
	private static int[] MediumTriangleOutline = {9,13,17};
	private static int[] SmallTriangleOneOutline = {2,3,6};
	private static int[] SmallTriangleTwoOutline = {1,2,6};
	private static int[] SquareOutline = {5,6, 12,10};
	/// <summary>
	/// Parallelogram 0,1,6,5 runs (42.5,0),(127.5,0),(212.5,85),(127.5,85): sides 85 and about 120.
	/// It shares edge 5 to 6 with the square.
	/// </summary>
	private static int[] ParallelogramOutline = {0,1, 6, 5};
	private static int[][]convexOutlines = { LargeTriangleOneOutline, LargeTriangleTwoOutline, MediumTriangleOutline,SmallTriangleOneOutline,SmallTriangleTwoOutline,
		SquareOutline,ParallelogramOutline};



	public Italy74(): base(vertecii, convexOutlines, "Italy74"){mInvertedParallelogramInHints = true;}



}
