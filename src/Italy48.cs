/*
 * Builds the "Italy48" puzzle from twenty static points, symmetric about x 120, and seven index
 * outlines passed to HardCodedPuzzle. Afterwards the constructor sets the inherited
 * mInvertedParallelogramInHints flag.
 */
using UnityEngine;

public class Italy48 : HardCodedPuzzle
{
	public Italy48 () : base (vertecii, convexOutlines, "Italy48")
	{
		mInvertedParallelogramInHints = true;
	}

	static Vector2[] vertecii = new Vector2[20] 
	{
		new Vector2 (0f, 0f),
		new Vector2 (120f, 0f),
		new Vector2 (240f, 0f),
		
		new Vector2 (35f, 35f),
		new Vector2 (205f, 35f),
		
		new Vector2 (60f, 60f),
		new Vector2 (180f, 60f),
		
		new Vector2 (35f, 120f),
		new Vector2 (120f, 120f),
		new Vector2 (205f, 120f),
		
		new Vector2 (35f, 205f),
		new Vector2 (120f, 205f),
		new Vector2 (205f, 205f),
		
		new Vector2 (60f, 265f),
		new Vector2 (180f, 265f),
		
		new Vector2 (35f, 290f),
		new Vector2 (205f, 290f),
		
		new Vector2 (0f, 325f),
		new Vector2 (120f, 325f),
		new Vector2 (240f, 325f)
	};
	
	/// <summary>
	/// Indices 0, 2, 8 give (0,0), (240,0), (120,120): a 240-long top edge with its apex 120 below.
	/// </summary>
	static int[] LargeTriangleOneOutline = new int[3] {0, 2, 8};
	/// <summary>
	/// Mirrors triangle one vertically: (120,205), (240,325), (0,325).
	/// </summary>
	static int[] LargeTriangleTwoOutline = new int[3] {11, 19, 17};
	
	static int[] MediumTriangleOutline = new int[3] {7, 11, 15};
	
	static int[] SmallTriangleOneOutline = new int[3] {4, 9, 8};
	static int[] SmallTriangleTwoOutline = new int[3] {11, 12, 16};
	
	/// <summary>
	/// Indices 8, 9, 12, 11 give (120,120), (205,120), (205,205), (120,205): an 85-unit square.
	/// </summary>
	static int[] SquareOutline = new int[4] { 8, 9, 12, 11 };
	static int[] ParallelogramOutline = new int[4] { 3, 8, 11, 7 };
	
	static int[][] convexOutlines = new int[7][] { LargeTriangleOneOutline, LargeTriangleTwoOutline, MediumTriangleOutline, SmallTriangleOneOutline, SmallTriangleTwoOutline, SquareOutline, ParallelogramOutline,};
}
