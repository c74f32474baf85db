/*
 * Holds the fixed layout for the puzzle named "Italy23": eighteen points and seven index-based
 * outlines. Both are static and go to the HardCodedPuzzle base constructor with no further setup.
 */
using UnityEngine;

public class Italy23 : HardCodedPuzzle
{
	public Italy23 () : base (vertecii, convexOutlines, "Italy23")
	{
	}

	/// <summary>
	/// Most points lie on a 60-unit grid; indices 5, 16 and 17 (x 565 and 650) do not.
	/// </summary>
	static Vector2[] vertecii = new Vector2[18]
	{
		new Vector2 (420f, 0f),
		
		new Vector2 (120f, 60f),
		new Vector2 (240f, 60f),
		new Vector2 (360f, 60f),
		new Vector2 (480f, 60f),
		new Vector2 (565f, 95f),
		
		new Vector2 (60f, 120f),
		new Vector2 (180f, 120f),
		new Vector2 (300f, 120f),
		new Vector2 (420f, 120f),
		new Vector2 (540f, 120f),
		
		new Vector2 (0f, 180f),
		new Vector2 (120f, 180f),
		new Vector2 (240f, 180f),
		new Vector2 (360f, 180f),
		new Vector2 (480f, 180f),
		new Vector2 (565f, 180f),
		new Vector2 (650f, 180f)
	};

	static int[] LargeTriangleOneOutline = new int[3] {0, 10, 8};
	static int[] LargeTriangleTwoOutline = new int[3] {2, 14, 12};

	/// <summary>
	/// Indices 5, 17, 15 give (565,95), (650,180), (480,180): an isosceles triangle with a 170-long
	/// base and its apex 85 above it.
	/// </summary>
	static int[] MediumTriangleOutline = new int[3] {5, 17, 15};

	static int[] SmallTriangleOneOutline = new int[3] {8, 9, 14};
	static int[] SmallTriangleTwoOutline = new int[3] {6, 12, 11};

	static int[] SquareOutline = new int[4] { 1, 7, 12, 6 };
	static int[] ParallelogramOutline = new int[4] { 9, 10, 15, 14 };

	static int[][] convexOutlines = new int[7][] { LargeTriangleOneOutline, LargeTriangleTwoOutline, MediumTriangleOutline, SmallTriangleOneOutline, SmallTriangleTwoOutline, SquareOutline, ParallelogramOutline,};
}
