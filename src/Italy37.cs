/*
 * Defines the tall "Italy37" puzzle as fifteen static points, mostly at x 60, 120 and 180, plus
 * seven index outlines. It passes them to HardCodedPuzzle and then sets the inherited
 * mInvertedParallelogramInHints flag.
 */
using UnityEngine;

public class Italy37 : HardCodedPuzzle
{
	public Italy37 () : base (vertecii, convexOutlines, "Italy37")
	{
		mInvertedParallelogramInHints = true;
	}

	static Vector2[] vertecii = new Vector2[15] 
	{
		new Vector2 (120f, 0f),
	
		new Vector2 (60f, 60f),
		new Vector2 (180f, 60f),
		
		new Vector2 (120f, 120f),
		
		new Vector2 (60f, 180f),
		new Vector2 (180f, 180f),

		new Vector2 (120f, 245f),
		
		new Vector2 (60f, 300f),
		new Vector2 (180f, 300f),
		
		new Vector2 (120f, 360f),
		
		new Vector2 (60f, 420f),
		new Vector2 (180f, 420f),
		
		new Vector2 (0f, 480f),
		new Vector2 (120f, 480f),
		new Vector2 (240f, 480f)
	};
	
	static int[] LargeTriangleOneOutline = new int[3] {1, 5, 7};
	static int[] LargeTriangleTwoOutline = new int[3] {5, 11, 7};
	
	static int[] MediumTriangleOutline = new int[3] {7, 11, 10};
	
	/// <summary>
	/// Indices 10, 13, 12 give (60,420), (120,480), (0,480): a small triangle at the bottom left.
	/// </summary>
	static int[] SmallTriangleOneOutline = new int[3] {10, 13, 12};
	static int[] SmallTriangleTwoOutline = new int[3] {2, 5, 3};
	
	/// <summary>
	/// Indices 0, 2, 3, 1 give (120,0), (180,60), (120,120), (60,60): a square turned 45 degrees.
	/// </summary>
	static int[] SquareOutline = new int[4] { 0, 2, 3, 1 };
	static int[] ParallelogramOutline = new int[4] { 10, 11, 14, 13 };
	
	static int[][] convexOutlines = new int[7][] { LargeTriangleOneOutline, LargeTriangleTwoOutline, MediumTriangleOutline, SmallTriangleOneOutline, SmallTriangleTwoOutline, SquareOutline, ParallelogramOutline,};
}
