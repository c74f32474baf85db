/*
 * Sets up the "Italy47" puzzle from seventeen static points on an 85-unit grid and seven index
 * outlines. Both go to HardCodedPuzzle, and the constructor then turns on the inherited
 * mInvertedParallelogramInHints flag.
 */
using UnityEngine;

public class Italy47 : HardCodedPuzzle
{
	public Italy47 () : base (vertecii, convexOutlines, "Italy47")
	{
		mInvertedParallelogramInHints = true;
	}

	static Vector2[] vertecii = new Vector2[17] 
	{
		new Vector2 (0f, 0f),
		new Vector2 (85f, 0f),
		
		new Vector2 (0f, 85f),
		new Vector2 (85f, 85f),
		new Vector2 (170f, 85f),
		new Vector2 (255f, 85f),
		new Vector2 (340f, 85f),

		new Vector2 (0f, 170f),
		new Vector2 (85f, 170f),
		new Vector2 (170f, 170f),
		new Vector2 (255f, 170f),
		new Vector2 (340f, 170f),
		
		new Vector2 (0f, 255f),
		new Vector2 (85f, 255f),
		new Vector2 (170f, 255f),
		new Vector2 (255f, 255f),
		new Vector2 (340f, 255f)
	};
	
	static int[] LargeTriangleOneOutline = new int[3] {4, 6, 16};
	static int[] LargeTriangleTwoOutline = new int[3] {4, 16, 14};
	
	/// <summary>
	/// Indices 2, 1, 8 give (0,85), (85,0), (85,170). This triangle shares the edge between points
	/// 1 and 2 with small triangle one.
	/// </summary>
	static int[] MediumTriangleOutline = new int[3] {2, 1, 8};
	
	static int[] SmallTriangleOneOutline = new int[3] {0, 1, 2};
	static int[] SmallTriangleTwoOutline = new int[3] {7, 13, 12};
	
	static int[] SquareOutline = new int[4] { 8, 9, 14, 13 };
	/// <summary>
	/// Indices 2, 8, 13, 7 give (0,85), (85,170), (85,255), (0,170): two vertical sides, each 85
	/// long.
	/// </summary>
	static int[] ParallelogramOutline = new int[4] { 2, 8, 13, 7 };
	
	static int[][] convexOutlines = new int[7][] { LargeTriangleOneOutline, LargeTriangleTwoOutline, MediumTriangleOutline, SmallTriangleOneOutline, SmallTriangleTwoOutline, SquareOutline, ParallelogramOutline,};
}
