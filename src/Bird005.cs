/*
 * Defines a fixed layout named "bird005" for HardCodedPuzzle. Its points include non-grid values
 * so that some outlines can sit at an angle.
 */
using UnityEngine;

public class Bird005 : HardCodedPuzzle
{
	public Bird005() : base(vertecii,convexOutlines, "bird005")
	{
		// This runs after the base constructor, so the base constructor sees the flag's prior
		// value.
		mInvertedParallelogramInHints = true;
	}
	
	/// <summary>
	/// Twenty-four points, the most of these layouts; valid outline indices run from 0 to 23.
	/// </summary>
	private static Vector2[] vertecii = new Vector2[]{new Vector2 (85f, 0f), new Vector2 (170f, 0f), new Vector2 (255f, 50f), new Vector2 (375f, 50f), new Vector2 (0f, 85f), new Vector2 (85f, 85f), new Vector2 (170f, 85f), new Vector2 (255f, 85f), new Vector2 (212.5f, 110f), new Vector2 (0f, 170f), new Vector2 (15f, 170f), new Vector2 (85f, 170f), new Vector2 (135f, 170f), new Vector2 (170f, 170f), new Vector2 (255f, 170f), new Vector2 (85f, 230f), new Vector2 (195f, 230f), new Vector2 (166.91f, 258.58f), new Vector2 (107.73f, 272.13f), new Vector2 (135f, 290f), new Vector2 (29.06f, 302.88f), new Vector2 (146.88f, 340.64f), new Vector2 (229.69f, 360.84f), new Vector2 (60.09f, 382.27f)};
	
	private static int[] LargeTriangleOneOutline = new int[]{0, 14, 11}; 
	private static int[] LargeTriangleTwoOutline = new int[]{10, 14, 19}; 
	/// <summary>
	/// (255,50), (375,50) and (255,170) form a right triangle with two legs of 120.
	/// </summary>
	private static int[] MediumTriangleOutline = new int[]{2, 3, 14}; 
	/// <summary>
	/// The corners (29.06,302.88), (107.73,272.13) and (60.09,382.27) give sides of roughly 85,
	/// turned off the axes.
	/// </summary>
	private static int[] SmallTriangleOneOutline = new int[]{20, 18, 23}; 
	private static int[] SmallTriangleTwoOutline = new int[]{21, 17, 22}; 
	/// <summary>
	/// (0,85), (85,85), (85,170) and (0,170) form a square of side 85.
	/// </summary>
	private static int[] SquareOutline = new int[]{4, 5, 11, 9}; 
	private static int[] ParallelogramOutline = new int[]{1, 7, 14, 6}; 
	
	private static int[][] convexOutlines = new int[][]{LargeTriangleOneOutline, LargeTriangleTwoOutline, MediumTriangleOutline, SmallTriangleOneOutline, SmallTriangleTwoOutline, SquareOutline, ParallelogramOutline};
}
