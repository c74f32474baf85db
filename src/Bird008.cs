/*
 * Hands HardCodedPuzzle a fixed layout named "bird008" through its constructor. Each outline below
 * names its corners by their position in the point table.
 */
using UnityEngine;

/// <summary>
/// Bird puzzle with twenty one corner points and seven piece outlines; hints draw the rhomboid
/// mirrored.
/// </summary>
public class Bird008 : HardCodedPuzzle
{
	public Bird008() : base(vertecii,convexOutlines, "bird008")
	{
		// This runs after the base constructor has finished, so the base constructor still sees
		// the flag's earlier value.
		mInvertedParallelogramInHints = true;
	}
	
	/// <summary>
	/// Indices in the outlines below must lie between 0 and 20.
	/// </summary>
	private static Vector2[] vertecii = new Vector2[]{new Vector2 (445f, 0f), new Vector2 (360f, 85f), new Vector2 (445f, 85f), new Vector2 (530f, 85f), new Vector2 (60f, 110f), new Vector2 (120f, 170f), new Vector2 (240f, 170f), new Vector2 (275f, 170f), new Vector2 (360f, 170f), new Vector2 (60f, 230f), new Vector2 (180f, 230f), new Vector2 (300f, 230f), new Vector2 (60f, 255f), new Vector2 (120f, 290f), new Vector2 (240f, 290f), new Vector2 (0f, 315f), new Vector2 (60f, 350f), new Vector2 (180f, 350f), new Vector2 (60f, 375f), new Vector2 (120f, 375f), new Vector2 (205f, 375f)};
	
	/// <summary>
	/// (60,110), (180,230) and (60,350) form a triangle whose vertical side, from index 4 to 16, is
	/// 240.
	/// </summary>
	private static int[] LargeTriangleOneOutline = new int[]{4, 10, 16}; 
	private static int[] LargeTriangleTwoOutline = new int[]{5, 8, 14}; 
	/// <summary>
	/// (360,85), (445,0) and (530,85) form a triangle with a 170-long base on y = 85.
	/// </summary>
	private static int[] MediumTriangleOutline = new int[]{1, 0, 3}; 
	private static int[] SmallTriangleOneOutline = new int[]{13, 20, 19}; 
	private static int[] SmallTriangleTwoOutline = new int[]{15, 12, 18}; 
	/// <summary>
	/// (120,290), (180,230), (240,290) and (180,350) form a square set on its corner, with
	/// diagonals of 120.
	/// </summary>
	private static int[] SquareOutline = new int[]{13, 10, 14, 17}; 
	private static int[] ParallelogramOutline = new int[]{7, 1, 2, 8}; 
	
	/// <summary>
	/// The outline arrays must remain above this field, because static fields initialize in textual
	/// order.
	/// </summary>
	private static int[][] convexOutlines = new int[][]{LargeTriangleOneOutline, LargeTriangleTwoOutline, MediumTriangleOutline, SmallTriangleOneOutline, SmallTriangleTwoOutline, SquareOutline, ParallelogramOutline};
}
