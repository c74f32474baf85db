/*
 * Lays out the "Italy31" puzzle as a static grid of sixteen points at 85-unit spacing, plus seven
 * outlines listing indices into it. Both are passed straight to the HardCodedPuzzle base
 * constructor.
 */
using UnityEngine;

public class Italy31 : HardCodedPuzzle
{
	public Italy31 () : base (vertecii, convexOutlines, "Italy31")
	{
	}

	static Vector2[] vertecii = new Vector2[16] 
	{
		new Vector2 (0f, 0f),
		new Vector2 (85f, 0f),
		new Vector2 (170f, 0f),
		new Vector2 (255f, 0f),
		
		new Vector2 (0f, 85f),
		new Vector2 (85f, 85f),
		new Vector2 (170f, 85f),
		new Vector2 (255f, 85f),
		new Vector2 (340f, 85f),
		new Vector2 (425f, 85f),
		
		new Vector2 (0f, 170f),
		new Vector2 (85f, 170f),
		new Vector2 (170f, 170f),
		new Vector2 (255f, 170f),
		new Vector2 (340f, 170f),
		new Vector2 (425f, 170f)
	};
	
	/// <summary>
	/// The two large triangles share indices 0 and 12. Together they cover the square from (0,0) to
	/// (170,170), split along its diagonal: (0,0), (170,0), (170,170) here and (0,0), (170,170),
	/// (0,170) below.
	/// </summary>
	static int[] LargeTriangleOneOutline = new int[3] {0, 2, 12};
	static int[] LargeTriangleTwoOutline = new int[3] {0, 12, 10};
	
	static int[] MediumTriangleOutline = new int[3] {7, 9, 14};
	
	static int[] SmallTriangleOneOutline = new int[3] {9, 15, 14};
	static int[] SmallTriangleTwoOutline = new int[3] {6, 13, 12};
	
	static int[] SquareOutline = new int[4] { 2, 3, 7, 6 };
	static int[] ParallelogramOutline = new int[4] { 6, 7, 14, 13 };
	
	static int[][] convexOutlines = new int[7][] { LargeTriangleOneOutline, LargeTriangleTwoOutline, MediumTriangleOutline, SmallTriangleOneOutline, SmallTriangleTwoOutline, SquareOutline, ParallelogramOutline,};
}
