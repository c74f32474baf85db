/*
 * Describes one fixed puzzle as data: a table of 2D points plus seven outlines of point indices,
 * passed with the name "Italy20" to the HardCodedPuzzle base constructor.
 */
using UnityEngine;

public class Italy20 : HardCodedPuzzle
{
	public Italy20 () : base (vertecii, convexOutlines, "Italy20")
	{
	}

	/// <summary>
	/// The length 16 must equal the entry count, or the compiler rejects it. Outlines index into
	/// this array by position, so inserting a point shifts every later index.
	/// </summary>
	static Vector2[] vertecii = new Vector2[16]
	{
		new Vector2 (85f, 0f),
		new Vector2 (425f, 0f),
		
		new Vector2 (0f, 85f),
		new Vector2 (85f, 85f),
		new Vector2 (170f, 85f),
		new Vector2 (255f, 85f),
		new Vector2 (340f, 85f),
		new Vector2 (425f, 85f),
		new Vector2 (510f, 85f),
		
		new Vector2 (0f, 170f),
		new Vector2 (85f, 170f),
		new Vector2 (170f, 170f),
		new Vector2 (255f, 170f),
		new Vector2 (340f, 170f),
		new Vector2 (425f, 170f),
		new Vector2 (510f, 170f)
	};

	/// <summary>
	/// Indices 1, 14, 12 give (425,0), (425,170), (255,170): a right triangle with 170-long legs.
	/// </summary>
	static int[] LargeTriangleOneOutline = new int[3] {1, 14, 12};
	static int[] LargeTriangleTwoOutline = new int[3] {0, 12, 10};

	static int[] MediumTriangleOutline = new int[3] {4, 6, 12};

	static int[] SmallTriangleOneOutline = new int[3] {3, 10, 9};
	static int[] SmallTriangleTwoOutline = new int[3] {1, 8, 7};

	static int[] SquareOutline = new int[4] { 7, 8, 15, 14 };
	static int[] ParallelogramOutline = new int[4] { 0, 3, 9, 2 };

	static int[][] convexOutlines = new int[7][] { LargeTriangleOneOutline, LargeTriangleTwoOutline, MediumTriangleOutline, SmallTriangleOneOutline, SmallTriangleTwoOutline, SquareOutline, ParallelogramOutline,};
}
