/*
 * Defines the "Italy27" puzzle as a static point table and seven index outlines for
 * HardCodedPuzzle. Once the base constructor has run, it sets the inherited
 * mInvertedParallelogramInHints flag.
 */
using UnityEngine;

public class Italy27 : HardCodedPuzzle
{
	public Italy27 () : base (vertecii, convexOutlines, "Italy27")
	{
		mInvertedParallelogramInHints = true;
	}

	static Vector2[] vertecii = new Vector2[18] 
	{
		new Vector2 (212.5f, 0f),
		
		new Vector2 (85f, 60f),
		new Vector2 (152.5f, 60f),
		new Vector2 (170f, 60f),
		new Vector2 (255f, 60f),
		new Vector2 (272.5f, 60f),
		
		new Vector2 (0f, 145f),
		new Vector2 (85f, 145f),
		new Vector2 (170f, 145f),
		new Vector2 (255f, 145f),
		
		new Vector2 (0f, 230f),
		new Vector2 (85f, 230f),
		new Vector2 (170f, 230f),
		new Vector2 (255f, 230f),
		
		new Vector2 (0f, 315f),
		new Vector2 (85f, 315f),
		new Vector2 (170f, 315f),
		new Vector2 (255f, 315f)
	};
	
	static int[] LargeTriangleOneOutline = new int[3] {7, 9, 15};
	static int[] LargeTriangleTwoOutline = new int[3] {9, 17, 15};

	/// <summary>
	/// Indices 6, 1, 11 give (0,145), (85,60), (85,230): a triangle with a 170-long vertical side
	/// at x 85.
	/// </summary>
	static int[] MediumTriangleOutline = new int[3] {6, 1, 11};
	
	static int[] SmallTriangleOneOutline = new int[3] {10, 15, 14};
	static int[] SmallTriangleTwoOutline = new int[3] {0, 5, 2};
	
	static int[] SquareOutline = new int[4] { 4, 9, 8, 3 };
	/// <summary>
	/// Indices 6, 11, 15, 10 give (0,145), (85,230), (85,315), (0,230): two vertical 85-long sides,
	/// offset by 85 diagonally.
	/// </summary>
	static int[] ParallelogramOutline = new int[4] { 6, 11, 15, 10 };
	
	static int[][] convexOutlines = new int[7][] { LargeTriangleOneOutline, LargeTriangleTwoOutline, MediumTriangleOutline, SmallTriangleOneOutline, SmallTriangleTwoOutline, SquareOutline, ParallelogramOutline,};
}
