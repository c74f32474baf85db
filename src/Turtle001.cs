/*
 * Defines the turtle puzzle as sixteen vertices and seven pieces, each given as a list of indices
 * into that vertex array. These are passed with the name "turtle001" to the HardCodedPuzzle base.
 * The constructor then sets a point radius of 10 and turns on the inverted-parallelogram flag used
 * for hints.
 */
using UnityEngine;
using MagicTan;

public class Turtle001 : HardCodedPuzzle {
	private static Vector2[] vertecii = new Vector2[] 
	{
		new Vector2(120f,0f),
		new Vector2(60f,60f),
		new Vector2(180f,60f),
		new Vector2(300f,60f),
		new Vector2(385f,60f),

		new Vector2(0f,120f),
		new Vector2(120f,120f),
		new Vector2(240f,120f),
		new Vector2(300f,145f),
		new Vector2(385f,145f),
		
		new Vector2(60f,180f),
		new Vector2(180f,180f),
		new Vector2(300f,180f),
		new Vector2(0f,240f),
		new Vector2(120f,240f),
		new Vector2(240f,240f),
	};
	
	/// <summary>
	/// Each outline lists vertex indices. For example, 5,0,14 is the triangle (0,120), (120,0),
	/// (120,240).
	/// </summary>
	private static int[] LargeTriangleOneOutline = new int[]{5,0,14};
	private static int[] LargeTriangleTwoOutline = new int[]{0,7,14};
	private static int[] MediumTriangleOutline = new int[]{5,14,13};
	private static int[] SmallTriangleOneOutline = new int[]{14,11,15};
	private static int[] SmallTriangleTwoOutline = new int[]{11,7,15};
	/// <summary>
	/// The square 3,4,9,8 is (300,60), (385,60), (385,145), (300,145).
	/// </summary>
	private static int[] SquareOutline = new int[]{3,4,9,8};
	private static int[] ParallelogramOutline = new int[]{7,3,12,15};
	
	/// <summary>
	/// Outlines are passed to the base in this order: two large triangles, the medium, two small
	/// triangles, the square, then the parallelogram.
	/// </summary>
	private static int[][] convexOutlines = new int[][] 
	{
		LargeTriangleOneOutline,
		LargeTriangleTwoOutline,
		MediumTriangleOutline,
		SmallTriangleOneOutline,
		SmallTriangleTwoOutline,
		SquareOutline,
		ParallelogramOutline
	};
	
	public Turtle001() : base(vertecii,convexOutlines,"turtle001")
	{
		PointRadius = 10;
		mInvertedParallelogramInHints = true;
	}
}
