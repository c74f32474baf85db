/*
 * Describes a fixed seven-outline layout named "alphabetY" as corner points plus index lists, all
 * handed to HardCodedPuzzle through its constructor.
 */
using UnityEngine;

public class AlphabetY : HardCodedPuzzle
{
	public AlphabetY() : base(vertecii,convexOutlines, "alphabetY")
	{
		// This line runs only after the base constructor has finished, so the flag's new value is
		// not visible during the base call.
		mInvertedParallelogramInHints = true;		
	}
	
	/// <summary>
	/// Twenty points, so every index in the outlines below must lie between 0 and 19.
	/// </summary>
	private static Vector2[] vertecii = new Vector2[]{new Vector2 (0f, 15f), new Vector2 (15f, 0f), new Vector2 (0f, 135f), new Vector2 (60f, 75f), new Vector2 (75f, 60f), new Vector2 (135f, 0f), new Vector2 (0f, 255f), new Vector2 (60f, 195f), new Vector2 (85f, 170f), new Vector2 (120f, 135f), new Vector2 (135f, 120f), new Vector2 (170f, 85f), new Vector2 (195f, 60f), new Vector2 (255f, 0f), new Vector2 (85f, 255f), new Vector2 (170f, 170f), new Vector2 (255f, 85f), new Vector2 (170f, 255f), new Vector2 (255f, 170f), new Vector2 (255f, 255f)};
	private static int[] LargeTriangleOneOutline = new int[]{1, 13, 10}; 
	private static int[] LargeTriangleTwoOutline = new int[]{0, 9, 6}; 
	private static int[] MediumTriangleOutline = new int[]{14, 15, 19}; 
	/// <summary>
	/// Indices 11, 13 and 16 give (170,85), (255,0) and (255,85), a right triangle with two legs of
	/// 85.
	/// </summary>
	private static int[] SmallTriangleOneOutline = new int[]{11, 13, 16}; 
	private static int[] SmallTriangleTwoOutline = new int[]{15, 18, 19}; 
	private static int[] SquareOutline = new int[]{11, 16, 18, 15}; 
	private static int[] ParallelogramOutline = new int[]{8, 15, 14, 6}; 
	/// <summary>
	/// Static fields initialize in textual order, so the outline arrays must stay declared above
	/// this line. If they were moved below it, they would still be null when this array is built.
	/// </summary>
	private static int[][] convexOutlines = new int[][]{LargeTriangleOneOutline, LargeTriangleTwoOutline, MediumTriangleOutline, SmallTriangleOneOutline, SmallTriangleTwoOutline, SquareOutline, ParallelogramOutline};
}
