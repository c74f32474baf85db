using UnityEngine;

/*
 * In this class we create one specific puzzle using its vertices and the 7 polygons created from vertex indexes. 
 * This class represents a hard coded puzzle which is a puzzle designed and hard coded in the game as opposed to a generated puzzle.
 * We pass the convex outlines, the vertices, and the puzzleName to the constructor of the base class.
 */
public class Italy61 : HardCodedPuzzle
{

	/// <summary>
	/// All points lie on an 85 grid. Outlines use their positions, 0 to 16.
	/// </summary>
	private static Vector2[] vertecii = 
	{
	new Vector2(170,0),
	new Vector2(255,0),
	new Vector2(170,85),
	new Vector2(255,85),
	new Vector2(170,170),
	new Vector2(255,170),
	new Vector2(170,255),
	new Vector2(255,255),
	new Vector2(85,340),
	new Vector2(170,340),
	new Vector2(255,340),
	new Vector2(340,340),
	new Vector2(0,425),
	new Vector2(85,425),
	new Vector2(170,425),
	new Vector2(255,425),
	new Vector2(340,425),


	};


	/// <summary>
	/// Vertices 6,14,12 are (170,255),(170,425),(0,425): legs of 170, twice the square's 85.
	/// </summary>
	private static int[] LargeTriangleOneOutline = {6,14,12};
	private static int[] LargeTriangleTwoOutline = {6,16,14};
	private static int[] MediumTriangleOutline = {5,10,6};
	private static int[] SmallTriangleOneOutline = {10,11,16};
	private static int[] SmallTriangleTwoOutline = {2,3,4};
	private static int[] SquareOutline = {0,1, 3,2};
	/// <summary>
	/// Shares 3 and 4 with the small triangle 2,3,4 and 5 and 6 with the medium triangle.
	/// </summary>
	private static int[] ParallelogramOutline = {3,5, 6, 4};
	private static int[][]convexOutlines = { LargeTriangleOneOutline, LargeTriangleTwoOutline, MediumTriangleOutline,SmallTriangleOneOutline,SmallTriangleTwoOutline,
		SquareOutline,ParallelogramOutline};



	public Italy61(): base(vertecii, convexOutlines, "Italy61"){}



}
