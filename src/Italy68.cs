using UnityEngine;

/*
 * In this class we create one specific puzzle using its vertices and the 7 polygons created from vertex indexes. 
 * This class represents a hard coded puzzle which is a puzzle designed and hard coded in the game as opposed to a generated puzzle.
 * We pass the convex outlines, the vertices, and the puzzleName to the constructor of the base class.
 */
public class Italy68 : HardCodedPuzzle
{

	/// <summary>
	/// 21 points. X values step by 42.5, so tips can sit midway between 85 columns. Outline ids
	/// must stay below 21.
	/// </summary>
	private static Vector2[] vertecii = 
	{
	new Vector2(77.5f,0),
	new Vector2(162.5f,0),
	new Vector2(77.5f,85),
	new Vector2(162.5f,85),
	new Vector2(77.5f,170),
	new Vector2(162.5f,170),
	new Vector2(35,255),
	new Vector2(77.5f,255),
	new Vector2(120,255),
	new Vector2(162.5f,255),
	new Vector2(205,255),
	new Vector2(35,340),
	new Vector2(120,340),
	new Vector2(205,340),
	new Vector2(55,400),
	new Vector2(175,400),
	new Vector2(35,425),
	new Vector2(205,425),
	new Vector2(0,460),
	new Vector2(120,460),
	new Vector2(240,460),


	};


	private static int[] LargeTriangleOneOutline = {12,20,18};
	/// <summary>
	/// Large triangle 10,17,6 is (205,255),(205,425),(35,255): legs of 170 along x and y.
	/// </summary>
	private static int[] LargeTriangleTwoOutline = {10,17,6};
	private static int[] MediumTriangleOutline = {6,12,16};
	private static int[] SmallTriangleOneOutline = {0,1,2};
	private static int[] SmallTriangleTwoOutline = {3,5,4};
	private static int[] SquareOutline = {4, 5, 9, 7};
	/// <summary>
	/// Parallelogram 2,1,3,4 runs (77.5,85),(162.5,0),(162.5,85),(77.5,170): vertical sides 85,
	/// diagonal sides about 120.
	/// </summary>
	private static int[] ParallelogramOutline = {2,1, 3, 4};
	private static int[][]convexOutlines = { LargeTriangleOneOutline, LargeTriangleTwoOutline, MediumTriangleOutline,SmallTriangleOneOutline,SmallTriangleTwoOutline,
		SquareOutline,ParallelogramOutline};



	public Italy68(): base(vertecii, convexOutlines, "Italy68"){mInvertedParallelogramInHints = true;}



}
