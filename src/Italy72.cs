using UnityEngine;

/*
 * In this class we create one specific puzzle using its vertices and the 7 polygons created from vertex indexes. 
 * This class represents a hard coded puzzle which is a puzzle designed and hard coded in the game as opposed to a generated puzzle.
 * We pass the convex outlines, the vertices, and the puzzleName to the constructor of the base class.
 */
public class Italy72 : HardCodedPuzzle
{

	/// <summary>
	/// 20 points. Outline ids count from 0 in listing order, so inserting a point shifts every
	/// later id.
	/// </summary>
	private static Vector2[] vertecii = 
	{
	new Vector2(120,0),
	new Vector2(615,0),
	new Vector2(155,35),
	new Vector2(240,35),
	new Vector2(325,35),
	new Vector2(410,35),
	new Vector2(495,35),
	new Vector2(580,35),
	new Vector2(60,60),
	new Vector2(180,60),
	new Vector2(555,60),
	new Vector2(675,60),
	new Vector2(0,120),
	new Vector2(120,120),
	new Vector2(240,120),
	new Vector2(325,120),
	new Vector2(410,120),
	new Vector2(495,120),
	new Vector2(615,120),
	new Vector2(735,120),


	};


	/// <summary>
	/// Large triangle 1,19,17 is (615,0),(735,120),(495,120): hypotenuse 240, height 120.
	/// </summary>
	private static int[] LargeTriangleOneOutline = {1,19,17};
	private static int[] LargeTriangleTwoOutline = {0,14,12};
	private static int[] MediumTriangleOutline = {3,5,15};
	private static int[] SmallTriangleOneOutline = {5,16,15};
	private static int[] SmallTriangleTwoOutline = {6,7,17};
	/// <summary>
	/// Square 5,6,17,16 is (410,35),(495,35),(495,120),(410,120), side 85.
	/// </summary>
	private static int[] SquareOutline = {5,6, 17,16};
	private static int[] ParallelogramOutline = {2,3,15, 14};
	private static int[][]convexOutlines = { LargeTriangleOneOutline, LargeTriangleTwoOutline, MediumTriangleOutline,SmallTriangleOneOutline,SmallTriangleTwoOutline,
		SquareOutline,ParallelogramOutline};



	public Italy72(): base(vertecii, convexOutlines, "Italy72"){mInvertedParallelogramInHints = true;}



}
