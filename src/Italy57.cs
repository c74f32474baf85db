using UnityEngine;

/*
 * In this class we create one specific puzzle using its vertices and the 7 polygons created from vertex indexes. 
 * This class represents a hard coded puzzle which is a puzzle designed and hard coded in the game as opposed to a generated puzzle.
 * We pass the convex outlines, the vertices, and the puzzleName to the constructor of the base class.
 */
public class Italy57 : HardCodedPuzzle
{

	/// <summary>
	/// Coordinates step by 42.5, half the 85 square side, so points can sit mid-edge. Outline ids
	/// index this array from 0.
	/// </summary>
	private static Vector2[] vertecii = 
	{
	new Vector2(127.5f,0),
	new Vector2(212.5f,0),
	new Vector2(127.5f,85),
	new Vector2(212.5f,85),
	new Vector2(42.5f,170),
	new Vector2(85,170),
	new Vector2(127.5f,170),
	new Vector2(170,170),
	new Vector2(212.5f,170),
	new Vector2(255,170),
	new Vector2(297.5f,170),
	new Vector2(85,255),
	new Vector2(170,255),
	new Vector2(255,255),
	new Vector2(0,340),
	new Vector2(85,340),
	new Vector2(170,340),
	new Vector2(255,340),
	new Vector2(340,340),

	};


	/// <summary>
	/// Vertices 7, 18 and 16 are (170,170),(340,340),(170,340): a right triangle with legs of 170.
	/// </summary>
	private static int[] LargeTriangleOneOutline = {7,18,16};
	private static int[] LargeTriangleTwoOutline = {7,16,14};
	private static int[] MediumTriangleOutline = {4,2,8};
	private static int[] SmallTriangleOneOutline = {5,7,11};
	private static int[] SmallTriangleTwoOutline = {9,7,13};
	private static int[] SquareOutline = {0,1, 3,2};
	private static int[] ParallelogramOutline = {2,3,10, 8};
	/// <summary>
	/// Each id must be below 19, the vertex count.
	/// </summary>
	private static int[][]convexOutlines = { LargeTriangleOneOutline, LargeTriangleTwoOutline, MediumTriangleOutline,SmallTriangleOneOutline,SmallTriangleTwoOutline,
		SquareOutline,ParallelogramOutline};



	public Italy57(): base(vertecii, convexOutlines, "Italy57"){}



}
