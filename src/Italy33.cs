/*
 * Holds the "Italy33" puzzle as data: eighteen static points and seven outlines that name points
 * by index, given to the HardCodedPuzzle base constructor. The constructor then turns on the
 * inherited mInvertedParallelogramInHints flag.
 */
using UnityEngine;

public class Italy33 : HardCodedPuzzle
{
	public Italy33 () : base (vertecii, convexOutlines, "Italy33")
	{
		mInvertedParallelogramInHints = true;
	}

	static Vector2[] vertecii = new Vector2[18] 
	{
		new Vector2 (170f, 0f),

		new Vector2 (110f, 60f),
		new Vector2 (230f, 60f),

		new Vector2 (50f, 120f),
		new Vector2 (85f, 120f),
		new Vector2 (170f, 120f),
		new Vector2 (255f, 120f),
		new Vector2 (290f, 120f),

		new Vector2 (0f, 205f),
		new Vector2 (85f, 205f),
		new Vector2 (170f, 205f),
		new Vector2 (255f, 205f),
		new Vector2 (340f, 205f),

		new Vector2 (0f, 290f),
		new Vector2 (85f, 290f),
		new Vector2 (170f, 290f),
		new Vector2 (255f, 290f),
		new Vector2 (340f, 290f)
	};
	
	/// <summary>
	/// Indices 0, 7, 3 give (170,0), (290,120), (50,120): the apex at the top and a 240-long base.
	/// </summary>
	static int[] LargeTriangleOneOutline = new int[3] {0, 7, 3};
	static int[] LargeTriangleTwoOutline = new int[3] {6, 16, 14};
	
	static int[] MediumTriangleOutline = new int[3] {4, 6, 10};
	
	static int[] SmallTriangleOneOutline = new int[3] {4, 9, 10};
	static int[] SmallTriangleTwoOutline = new int[3] {8, 9, 13};
	
	/// <summary>
	/// Indices 11, 12, 17, 16 map to (255,205), (340,205), (340,290), (255,290): an 85-unit square.
	/// </summary>
	static int[] SquareOutline = new int[4] { 11, 12, 17, 16 };
	static int[] ParallelogramOutline = new int[4] { 9, 10, 14, 13 };
	
	static int[][] convexOutlines = new int[7][] { LargeTriangleOneOutline, LargeTriangleTwoOutline, MediumTriangleOutline, SmallTriangleOneOutline, SmallTriangleTwoOutline, SquareOutline, ParallelogramOutline,};
}
