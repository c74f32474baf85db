/*
 * Supplies HardCodedPuzzle with a fixed layout named "bird001": twenty corner points and seven
 * outlines that select corners by their array position.
 */
using UnityEngine;

public class Bird001 : HardCodedPuzzle
{
	public Bird001() : base(vertecii,convexOutlines, "bird001")
	{
		// This is set after the base constructor has run, so the base constructor itself sees the
		// flag's earlier value.
		mInvertedParallelogramInHints = true;		
	}
	private static Vector2[] vertecii = new Vector2[]{new Vector2 (70.29f, 0f), new Vector2 (324.85f, 34.96f), new Vector2 (409.71f, 34.96f), new Vector2 (70.29f, 84.85f), new Vector2 (155.14f, 84.85f), new Vector2 (349.71f, 94.96f), new Vector2 (469.71f, 94.96f), new Vector2 (240f, 119.8f), new Vector2 (324.85f, 119.8f), new Vector2 (0f, 169.7f), new Vector2 (70.29f, 169.7f), new Vector2 (120f, 169.7f), new Vector2 (155.14f, 169.7f), new Vector2 (240f, 169.7f), new Vector2 (240f, 204.66f), new Vector2 (324.85f, 204.66f), new Vector2 (60f, 229.7f), new Vector2 (60f, 229.7f), new Vector2 (120f, 289.7f), new Vector2 (240f, 289.7f)};
	
	/// <summary>
	/// (70.29,0), (240,169.7) and (70.29,169.7) form a right triangle. Its legs are about 169.7 and
	/// its long side, from index 0 to 13, is about 240.
	/// </summary>
	private static int[] LargeTriangleOneOutline = new int[]{0, 13, 10}; 
	private static int[] LargeTriangleTwoOutline = new int[]{9, 13, 18} ;
	private static int[] MediumTriangleOutline = new int[]{18, 13, 19}; 
	private static int[] SmallTriangleOneOutline = new int[]{5, 2, 6}; 
	private static int[] SmallTriangleTwoOutline = new int[]{14, 15, 19}; 
	private static int[] SquareOutline = new int[]{7, 8, 15, 14}; 
	/// <summary>
	/// (240,119.8), (324.85,34.96), (409.71,34.96) and (324.85,119.8) form a slanted four-sided
	/// shape. Its two horizontal sides are each 84.86 long.
	/// </summary>
	private static int[] ParallelogramOutline = new int[]{7, 1, 2, 8}; 

	/// <summary>
	/// The outline arrays must stay declared above this field, because static initializers run top
	/// to bottom.
	/// </summary>
	private static int[][] convexOutlines = new int[][]{LargeTriangleOneOutline, LargeTriangleTwoOutline, MediumTriangleOutline, SmallTriangleOneOutline, SmallTriangleTwoOutline, SquareOutline, ParallelogramOutline};
}
