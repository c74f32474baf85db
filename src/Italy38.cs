/*
 * Provides the "Italy38" puzzle's data for HardCodedPuzzle: eighteen static points and seven
 * outlines that refer to them by index. The points form an 85-unit column near the top and a
 * 60-unit lattice below it.
 */
using UnityEngine;

public class Italy38 : HardCodedPuzzle
{
	public Italy38 () : base (vertecii, convexOutlines, "Italy38")
	{
	}

	static Vector2[] vertecii = new Vector2[18] 
	{
		new Vector2 (197.5f, 0f),
		new Vector2 (282.5f, 0f),

		new Vector2 (197.5f, 85f),
		new Vector2 (282.5f, 85f),

		new Vector2 (197.5f, 170f),
		new Vector2 (282.5f, 170f),

		new Vector2 (120f, 255f),
		new Vector2 (197.5f, 255f),
		new Vector2 (240f, 255f),
		new Vector2 (282.5f, 255f),
		new Vector2 (360f, 255f),
		
		new Vector2 (60f, 315f),
		new Vector2 (180f, 315f),
		new Vector2 (300f, 315f),
		
		new Vector2 (0f, 375f),
		new Vector2 (120f, 375f),
		new Vector2 (240f, 375f),
		new Vector2 (360f, 375f)
	};
	
	static int[] LargeTriangleOneOutline = new int[3] {6, 16, 14};
	/// <summary>
	/// Indices 6, 10, 16 give (120,255), (360,255), (240,375): a 240-long base with its apex 120
	/// below.
	/// </summary>
	static int[] LargeTriangleTwoOutline = new int[3] {6, 10, 16};
	
	static int[] MediumTriangleOutline = new int[3] {10, 17, 16};
	
	static int[] SmallTriangleOneOutline = new int[3] {5, 9, 7};
	static int[] SmallTriangleTwoOutline = new int[3] {2, 3, 4};
	
	/// <summary>
	/// Indices 0, 1, 3, 2 give (197.5,0), (282.5,0), (282.5,85), (197.5,85): an 85-unit square.
	/// </summary>
	static int[] SquareOutline = new int[4] { 0, 1, 3, 2 };
	static int[] ParallelogramOutline = new int[4] { 3, 5, 7, 4 };
	
	static int[][] convexOutlines = new int[7][] { LargeTriangleOneOutline, LargeTriangleTwoOutline, MediumTriangleOutline, SmallTriangleOneOutline, SmallTriangleTwoOutline, SquareOutline, ParallelogramOutline,};
}
