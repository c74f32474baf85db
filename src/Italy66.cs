using UnityEngine;

/*
 * In this class we create one specific puzzle using its vertices and the 7 polygons created from vertex indexes. 
 * This class represents a hard coded puzzle which is a puzzle designed and hard coded in the game as opposed to a generated puzzle.
 * We pass the convex outlines, the vertices, and the puzzleName to the constructor of the base class.
 */
public class Italy66 : HardCodedPuzzle
{

	/// <summary>
	/// Two rows at y 85 and 170, plus two points at y 0. Outline ids refer to these by position.
	/// </summary>
	private static Vector2[] vertecii = 
	{
	new Vector2(255,0),
	new Vector2(340,0),
	new Vector2(0,85),
	new Vector2(85,85),
	new Vector2(170,85),
	new Vector2(255,85),
	new Vector2(340,85),
	new Vector2(425,85),
	new Vector2(510,85),
	new Vector2(595,85),
	new Vector2(0,170),
	new Vector2(85,170),
	new Vector2(170,170),
	new Vector2(255,170),
	new Vector2(340,170),
	new Vector2(425,170),
	new Vector2(510,170),
	new Vector2(595,170),


	};


	/// <summary>
	/// Large triangle 0,13,11 is (255,0),(255,170),(85,170): legs of 170.
	/// </summary>
	private static int[] LargeTriangleOneOutline = {0,13,11};
	private static int[] LargeTriangleTwoOutline = {1,16,14};
	private static int[] MediumTriangleOutline = {2,4,11};
	private static int[] SmallTriangleOneOutline = {8,9,17};
	private static int[] SmallTriangleTwoOutline = {2,11,10};
	/// <summary>
	/// Square 0,1,6,5 is (255,0),(340,0),(340,85),(255,85), side 85.
	/// </summary>
	private static int[] SquareOutline = {0,1, 6, 5};
	private static int[] ParallelogramOutline = {7,8, 17, 16};
	private static int[][]convexOutlines = { LargeTriangleOneOutline, LargeTriangleTwoOutline, MediumTriangleOutline,SmallTriangleOneOutline,SmallTriangleTwoOutline,
		SquareOutline,ParallelogramOutline};



	public Italy66(): base(vertecii, convexOutlines, "Italy66"){}



}
