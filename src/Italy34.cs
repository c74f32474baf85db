/*
 * Supplies the "Italy34" layout: eighteen static points and seven outlines of point indices,
 * passed to HardCodedPuzzle before the inherited mInvertedParallelogramInHints flag is set.
 * Several points sit at half-unit x values such as 127.5 and 297.5.
 */
using UnityEngine;

public class Italy34 : HardCodedPuzzle
{
	public Italy34 () : base (vertecii, convexOutlines, "Italy34")
	{
		mInvertedParallelogramInHints = true;
	}

	static Vector2[] vertecii = new Vector2[18] 
	{
		new Vector2 (127.5f, 0f),
		new Vector2 (212.5f, 0f),
		new Vector2 (297.5f, 0f),
		
		new Vector2 (127.5f, 85f),
		new Vector2 (212.5f, 85f),
		new Vector2 (297.5f, 85f),
		
		new Vector2 (85f, 170f),
		new Vector2 (127.5f, 170f),
		new Vector2 (170f, 170f),
		new Vector2 (255f, 170f),
		new Vector2 (297.5f, 170f),
		new Vector2 (340f, 170f),
		
		new Vector2 (0f, 255f),
		new Vector2 (85f, 255f),
		new Vector2 (170f, 255f),
		new Vector2 (255f, 255f),
		new Vector2 (340f, 255f),
		new Vector2 (425f, 255f)
	};
	
	static int[] LargeTriangleOneOutline = new int[3] {0, 2, 7};
	/// <summary>
	/// Together with large triangle one, this covers the rectangle from (127.5,0) to (297.5,170),
	/// split along the diagonal from index 2 to index 7.
	/// </summary>
	static int[] LargeTriangleTwoOutline = new int[3] {2, 10, 7};
	
	static int[] MediumTriangleOutline = new int[3] {8, 15, 13};
	
	static int[] SmallTriangleOneOutline = new int[3] {8, 9, 15};
	static int[] SmallTriangleTwoOutline = new int[3] {11, 17, 16};
	
	static int[] SquareOutline = new int[4] { 9, 11, 16, 15 };
	/// <summary>
	/// Indices 6, 8, 13, 12 give (85,170), (170,170), (85,255), (0,255): top and bottom edges 85
	/// long, the bottom shifted 85 to the left.
	/// </summary>
	static int[] ParallelogramOutline = new int[4] { 6, 8, 13, 12 };
	
	static int[][] convexOutlines = new int[7][] { LargeTriangleOneOutline, LargeTriangleTwoOutline, MediumTriangleOutline, SmallTriangleOneOutline, SmallTriangleTwoOutline, SquareOutline, ParallelogramOutline,};
}
