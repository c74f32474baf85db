using UnityEngine;

/*
 * In this class we create one specific puzzle using its vertices and the 7 polygons created from vertex indexes. 
 * This class represents a hard coded puzzle which is a puzzle designed and hard coded in the game as opposed to a generated puzzle.
 * We pass the convex outlines, the vertices, and the puzzleName to the constructor of the base class.
 */
public class Italy63 : HardCodedPuzzle
{

	/// <summary>
	/// Points sit on a 42.5 grid. Outline ids count from 0 in this order, so reordering breaks
	/// every outline.
	/// </summary>
	private static Vector2[] vertecii = 
	{
	new Vector2(170,0),
	new Vector2(255,0),
	new Vector2(340,0),
	new Vector2(425,0),
	new Vector2(170,42.5f),
	new Vector2(425,42.5f),
	new Vector2(170,85),
	new Vector2(255,85),
	new Vector2(340,85),
	new Vector2(425,85),
	new Vector2(85,127.5f),
	new Vector2(170,127.5f),
	new Vector2(425,127.5f),
	new Vector2(510,127.5f),
	new Vector2(170,170),
	new Vector2(425,170),
	new Vector2(0,212.5f),
	new Vector2(85,212.5f),
	new Vector2(170,212.5f),
	new Vector2(425,212.5f),
	new Vector2(510,212.5f),
	new Vector2(595,212.5f),



	};


	private static int[] LargeTriangleOneOutline = {4,18,16};
	private static int[] LargeTriangleTwoOutline = {5,21,19};
	/// <summary>
	/// Medium triangle 0,7,14 is (170,0),(255,85),(170,170): hypotenuse 170 along x = 170, legs
	/// about 120.
	/// </summary>
	private static int[] MediumTriangleOutline = {0,7,14};
	private static int[] SmallTriangleOneOutline = {1,2,8};
	private static int[] SmallTriangleTwoOutline = {8,9,15};
	private static int[] SquareOutline = {2,3,9, 8};
	/// <summary>
	/// Parallelogram 0,1,8,7 runs (170,0),(255,0),(340,85),(255,85): sides 85 and about 120.
	/// </summary>
	private static int[] ParallelogramOutline = {0,1, 8, 7};
	private static int[][]convexOutlines = { LargeTriangleOneOutline, LargeTriangleTwoOutline, MediumTriangleOutline,SmallTriangleOneOutline,SmallTriangleTwoOutline,
		SquareOutline,ParallelogramOutline};



	public Italy63(): base(vertecii, convexOutlines, "Italy63"){}



}
