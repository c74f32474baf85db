/*
 * Gives HardCodedPuzzle a fixed layout named "alphabetZ": sixteen grid corners and seven outlines
 * that refer to them by index.
 */
using UnityEngine;

public class AlphabetZ : HardCodedPuzzle
{
	public AlphabetZ() : base(vertecii,convexOutlines, "alphabetZ")
	{
		mInvertedParallelogramInHints = true;
	}
	
	/// <summary>
	/// Points sit on an 85-unit 4×4 grid with index = 4 × (y / 85) + x / 85. For example, index 10
	/// is row 2, column 2, which is (170,170).
	/// </summary>
	private static Vector2[] vertecii = new Vector2[]{new Vector2 (0f, 0f), new Vector2 (85f, 0f), new Vector2 (170f, 0f), new Vector2 (255f, 0f), new Vector2 (0f, 85f), new Vector2 (85f, 85f), new Vector2 (170f, 85f), new Vector2 (255f, 85f), new Vector2 (0f, 170f), new Vector2 (85f, 170f), new Vector2 (170f, 170f), new Vector2 (255f, 170f), new Vector2 (0f, 255f), new Vector2 (85f, 255f), new Vector2 (170f, 255f), new Vector2 (255f, 255f)};
	/// <summary>
	/// Indices 0, 2 and 8 are (0,0), (170,0) and (0,170), a right triangle with legs of 170.
	/// </summary>
	private static int[] LargeTriangleOneOutline = new int[]{0, 2, 8}; 
	private static int[] LargeTriangleTwoOutline = new int[]{8, 2, 10}; 
	/// <summary>
	/// (170,0), (255,85) and (170,170) give a triangle whose long side, from 2 to 10, is 170.
	/// </summary>
	private static int[] MediumTriangleOutline = new int[]{2, 7, 10}; 
	private static int[] SmallTriangleOneOutline = new int[]{2, 3, 7}; 
	private static int[] SmallTriangleTwoOutline = new int[]{13, 10, 14}; 
	private static int[] SquareOutline = new int[]{10, 11, 15, 14}; 
	private static int[] ParallelogramOutline = new int[]{9, 10, 13, 12}; 
	private static int[][] convexOutlines = new int[][]{LargeTriangleOneOutline, LargeTriangleTwoOutline, MediumTriangleOutline, SmallTriangleOneOutline, SmallTriangleTwoOutline, SquareOutline, ParallelogramOutline};
}
