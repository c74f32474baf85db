/*
 * Encodes the "Italy32" puzzle as nineteen static points, some on half-unit rows at y 42.5 and
 * 127.5, and seven index outlines. The constructor passes them to HardCodedPuzzle and then sets
 * the inherited mInvertedParallelogramInHints flag.
 */
using UnityEngine;

public class Italy32 : HardCodedPuzzle
{
	public Italy32 () : base (vertecii, convexOutlines, "Italy32")
	{
		mInvertedParallelogramInHints = true;
	}

	static Vector2[] vertecii = new Vector2[19] 
	{
		new Vector2 (0f, 0f),
		new Vector2 (85f, 0f),
		new Vector2 (170f, 0f),
		
		new Vector2 (170f, 42.5f),
		new Vector2 (255f, 42.5f),
		new Vector2 (340f, 42.5f),
		new Vector2 (425f, 42.5f),
		new Vector2 (510f, 42.5f),
		
		new Vector2 (0f, 85f),
		new Vector2 (85f, 85f),
		new Vector2 (170f, 85f),
		
		new Vector2 (170f, 127.5f),
		new Vector2 (255f, 127.5f),
		new Vector2 (340f, 127.5f),
		new Vector2 (425f, 127.5f),
		new Vector2 (510f, 127.5f),
		
		new Vector2 (0f, 170f),
		new Vector2 (85f, 170f),
		new Vector2 (170f, 170f)
	};
	
	static int[] LargeTriangleOneOutline = new int[3] {0, 2, 18};
	static int[] LargeTriangleTwoOutline = new int[3] {0, 18, 16};
	
	/// <summary>
	/// Indices 3, 5, 12 give (170,42.5), (340,42.5), (255,127.5): a triangle with a 170-long top
	/// and its apex 85 below.
	/// </summary>
	static int[] MediumTriangleOutline = new int[3] {3, 5, 12};
	
	static int[] SmallTriangleOneOutline = new int[3] {3, 12, 11};
	static int[] SmallTriangleTwoOutline = new int[3] {6, 14, 13};
	
	static int[] SquareOutline = new int[4] { 6, 7, 15, 14 };
	/// <summary>
	/// Points 5, 6, 12 and 13 also appear in neighbouring outlines, so editing one of those points
	/// moves several pieces.
	/// </summary>
	static int[] ParallelogramOutline = new int[4] { 5, 6, 13, 12 };
	
	static int[][] convexOutlines = new int[7][] { LargeTriangleOneOutline, LargeTriangleTwoOutline, MediumTriangleOutline, SmallTriangleOneOutline, SmallTriangleTwoOutline, SquareOutline, ParallelogramOutline,};
}
