using UnityEngine;

/*
 * In this class we create one specific puzzle using its vertices and the 7 polygons created from vertex indexes. 
 * This class represents a hard coded puzzle which is a puzzle designed and hard coded in the game as opposed to a generated puzzle.
 * We pass the convex outlines, the vertices, and the puzzleName to the constructor of the base class.
 */
public class Italy67 : HardCodedPuzzle
{

	/// <summary>
	/// Outline ids index these 24 points by position, so new points must go at the end to keep
	/// existing ids valid.
	/// </summary>
	private static Vector2[] vertecii = 
	{
	new Vector2(85,0),
	new Vector2(170,0),
	new Vector2(255,0),
	new Vector2(127.5f,85),
	new Vector2(170,85),
	new Vector2(212.5f,85),
	new Vector2(0,120),
	new Vector2(340,120),
	new Vector2(50,170),
	new Vector2(127.5f,170),
	new Vector2(170,170),
	new Vector2(212.5f,170),
	new Vector2(290,170),
	new Vector2(0,205),
	new Vector2(110,230),
	new Vector2(230,230),
	new Vector2(340,205),
	new Vector2(0,290),
	new Vector2(85,290),
	new Vector2(170,290),
	new Vector2(255,290),
	new Vector2(340,290),
	new Vector2(85,205),
	new Vector2(255,205),


	};


	private static int[] LargeTriangleOneOutline = {6,19,17};
	private static int[] LargeTriangleTwoOutline = {7,21,19};
	private static int[] MediumTriangleOutline = {0,2,4};
	private static int[] SmallTriangleOneOutline = {10,12,15};
	private static int[] SmallTriangleTwoOutline = {14,15,19};
	/// <summary>
	/// Square 3,5,11,9 is (127.5,85),(212.5,85),(212.5,170),(127.5,170), side 85.
	/// </summary>
	private static int[] SquareOutline = {3,5, 11,9};
	/// <summary>
	/// Parallelogram 8,10,15,14 runs (50,170),(170,170),(230,230),(110,230): sides 120 and about
	/// 85.
	/// </summary>
	private static int[] ParallelogramOutline = {8,10, 15,14};
	private static int[][]convexOutlines = { LargeTriangleOneOutline, LargeTriangleTwoOutline, MediumTriangleOutline,SmallTriangleOneOutline,SmallTriangleTwoOutline,
		SquareOutline,ParallelogramOutline};



	/// <summary>
	/// Set in the body, after the base constructor has run.
	/// </summary>
	public Italy67(): base(vertecii, convexOutlines, "Italy67"){mInvertedParallelogramInHints = true;}



}
