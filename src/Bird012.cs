/*
 * Supplies HardCodedPuzzle with a fixed layout named "Bird012": twenty-one corners plus seven
 * outlines that pick corners by index.
 */
using UnityEngine;

public class Bird012 : HardCodedPuzzle
{
	public Bird012() : base(vertecii,convexOutlines, "Bird012")
	{
		// The base constructor has already run when this executes, so it sees the flag's earlier
		// value.
		mInvertedParallelogramInHints = true;
	}
	
	/// <summary>
	/// Twenty-one points, so outline indices must lie between 0 and 20.
	/// </summary>
	private static Vector2[] vertecii = new Vector2[]{new Vector2 (85f, 0f), new Vector2 (170f, 0f), new Vector2 (290f, 0f), new Vector2 (230f, 60f), new Vector2 (350f, 60f), new Vector2 (0f, 85f), new Vector2 (85f, 85f), new Vector2 (170f, 85f), new Vector2 (170f, 120f), new Vector2 (205f, 120f), new Vector2 (290f, 120f), new Vector2 (375f, 120f), new Vector2 (410f, 120f), new Vector2 (290f, 205f), new Vector2 (375f, 205f), new Vector2 (460f, 205f), new Vector2 (345f, 260f), new Vector2 (375f, 290f), new Vector2 (460f, 290f), new Vector2 (285f, 320f), new Vector2 (405f, 320f)};
	
	/// <summary>
	/// (290,0), (410,120) and (170,120) form a triangle with a 240-long side on y = 120.
	/// </summary>
	private static int[] LargeTriangleOneOutline = new int[]{2, 12, 8}; 
	private static int[] LargeTriangleTwoOutline = new int[]{9, 11, 17}; 
	/// <summary>
	/// (170,0), (290,0) and (170,120) form a right triangle with legs of 120. It shares the 2–8
	/// edge with the triangle above.
	/// </summary>
	private static int[] MediumTriangleOutline = new int[]{1, 2, 8}; 
	private static int[] SmallTriangleOneOutline = new int[]{16, 20, 19}; 
	private static int[] SmallTriangleTwoOutline = new int[]{0, 6, 5}; 
	/// <summary>
	/// (85,0), (170,0), (170,85) and (85,85) form a square of side 85.
	/// </summary>
	private static int[] SquareOutline = new int[]{0, 1, 7, 6}; 
	private static int[] ParallelogramOutline = new int[]{11, 15, 18, 14}; 
	
	private static int[][] convexOutlines = new int[][]{LargeTriangleOneOutline, LargeTriangleTwoOutline, MediumTriangleOutline, SmallTriangleOneOutline, SmallTriangleTwoOutline, SquareOutline, ParallelogramOutline};
}
