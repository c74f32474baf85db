/*
 * Describes the "Italy36" puzzle as twenty-two static points and seven outlines holding three to
 * five point indices each. All of it goes to the HardCodedPuzzle base constructor with no extra
 * setup.
 */
using UnityEngine;

public class Italy36 : HardCodedPuzzle
{
	public Italy36 () : base (vertecii, convexOutlines, "Italy36")
	{
	}

	/// <summary>
	/// Rows sit at y 0, 35, 60 and 120, and the x values do not follow one fixed spacing.
	/// </summary>
	static Vector2[] vertecii = new Vector2[22] 
	{
		new Vector2 (205f, 0f),
		new Vector2 (445f, 0f),
		
		new Vector2 (0f, 35f),
		new Vector2 (85f, 35f),
		new Vector2 (170f, 35f),
		new Vector2 (240f, 35f),
		new Vector2 (325f, 35f),
		new Vector2 (410f, 35f),
		new Vector2 (480f, 35f),
		new Vector2 (565f, 35f),
		new Vector2 (650f, 35f),
		
		new Vector2 (145f, 60f),
		new Vector2 (265f, 60f),
		new Vector2 (385f, 60f),
		new Vector2 (505f, 60f),
		
		new Vector2 (0f, 120f),
		new Vector2 (85f, 120f),
		new Vector2 (205f, 120f),
		new Vector2 (325f, 120f),
		new Vector2 (445f, 120f),
		new Vector2 (565f, 120f),
		new Vector2 (650f, 120f)
	};
	
	static int[] LargeTriangleOneOutline = new int[4] {0, 5, 18, 16};
	static int[] LargeTriangleTwoOutline = new int[5] {18, 13, 7, 1, 20};
	
	static int[] MediumTriangleOutline = new int[4] {5, 7, 13, 18};
	
	static int[] SmallTriangleOneOutline = new int[3] {3, 4, 16};
	static int[] SmallTriangleTwoOutline = new int[3] {9, 10, 21};
	
	/// <summary>
	/// Indices 2, 3, 16, 15 give (0,35), (85,35), (85,120), (0,120): an 85-unit square.
	/// </summary>
	static int[] SquareOutline = new int[4] { 2, 3, 16, 15 };
	static int[] ParallelogramOutline = new int[4] { 8, 9, 21, 20 };
	
	static int[][] convexOutlines = new int[7][] { LargeTriangleOneOutline, LargeTriangleTwoOutline, MediumTriangleOutline, SmallTriangleOneOutline, SmallTriangleTwoOutline, SquareOutline, ParallelogramOutline,};
}
