using UnityEngine;

/*
 * In this class we create one specific puzzle using its vertices and the 7 polygons created from vertex indexes. 
 * This class represents a hard coded puzzle which is a puzzle designed and hard coded in the game as opposed to a generated puzzle.
 * We pass the convex outlines, the vertices, and the puzzleName to the constructor of the base class.
 */
public class Italy70 : HardCodedPuzzle
{

	/// <summary>
	/// Outline ids index these 19 points from 0. Removing a point would leave ids out of range.
	/// </summary>
	private static Vector2[] vertecii = 
	{
	new Vector2(42.5f,0),
	new Vector2(127.5f,0),
	new Vector2(212.5f,0),
	new Vector2(42.5f,85),
	new Vector2(127.5f,85),
	new Vector2(212.5f,85),
	new Vector2(0,170),
	new Vector2(42.5f,170),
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


	/// <summary>
	/// Large triangles 0,2,11 and 0,11,7 share the edge from vertex 0 to vertex 11, filling the 170
	/// square from (42.5,0) to (212.5,170).
	/// </summary>
	private static int[] LargeTriangleOneOutline = {0,2,11};
	private static int[] LargeTriangleTwoOutline = {0,11,7};
	private static int[] MediumTriangleOutline = {8,16,14};
	private static int[] SmallTriangleOneOutline = {6,8,14};
	private static int[] SmallTriangleTwoOutline = {10,12,17};
	/// <summary>
	/// Square 12,13,18,17 is (255,170),(340,170),(340,255),(255,255), side 85.
	/// </summary>
	private static int[] SquareOutline = {12,13, 18, 17};
	private static int[] ParallelogramOutline = {8,10, 17, 16};
	private static int[][]convexOutlines = { LargeTriangleOneOutline, LargeTriangleTwoOutline, MediumTriangleOutline,SmallTriangleOneOutline,SmallTriangleTwoOutline,
		SquareOutline,ParallelogramOutline};



	public Italy70(): base(vertecii, convexOutlines, "Italy70"){mInvertedParallelogramInHints = true;}



}
