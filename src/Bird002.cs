/*
 * Describes a fixed layout named "bird002" for HardCodedPuzzle: eighteen corner points and seven
 * index outlines over them.
 */
using UnityEngine;

public class Bird002 : HardCodedPuzzle
{
	/// <summary>
	/// No statements here, so the hint flag stays as HardCodedPuzzle leaves it.
	/// </summary>
	public Bird002() : base(vertecii,convexOutlines, "bird002")
	{
	}
	
	/// <summary>
	/// Eighteen points, so outline indices must stay within 0 to 17.
	/// </summary>
	private static Vector2[] vertecii = new Vector2[]{new Vector2 (275.15f, 0f), new Vector2 (0f, 84.33f), new Vector2 (190.29f, 84.33f), new Vector2 (275.15f, 84.33f), new Vector2 (360f, 84.33f), new Vector2 (0f, 168.8f), new Vector2 (85.23f, 168.8f), new Vector2 (120f, 168.8f), new Vector2 (240f, 168.8f), new Vector2 (275.15f, 168.8f), new Vector2 (360f, 168.8f), new Vector2 (60f, 229.05f), new Vector2 (180f, 229.05f), new Vector2 (300f, 229.05f), new Vector2 (420f, 229.05f), new Vector2 (120f, 289.05f), new Vector2 (240f, 289.05f), new Vector2 (360f, 289.05f)};
	/// <summary>
	/// Indices 5, 8 and 15 give (0,168.8), (240,168.8) and (120,289.05). The side of 240 lies along
	/// y = 168.8.
	/// </summary>
	private static int[] LargeTriangleOneOutline = new int[]{5, 8, 15}; 
	private static int[] LargeTriangleTwoOutline = new int[]{15, 8, 17}; 
	private static int[] MediumTriangleOutline = new int[]{2, 0, 4}; 
	private static int[] SmallTriangleOneOutline = new int[]{1, 6, 5}; 
	private static int[] SmallTriangleTwoOutline = new int[]{8, 10, 13}; 
	/// <summary>
	/// (300,229.05), (360,168.8), (420,229.05) and (360,289.05) form a square turned on its corner,
	/// with both diagonals about 120.
	/// </summary>
	private static int[] SquareOutline = new int[]{13, 10, 14, 17}; 
	private static int[] ParallelogramOutline = new int[]{2, 3, 10, 9}; 
	
	private static int[][] convexOutlines = new int[][]{LargeTriangleOneOutline, LargeTriangleTwoOutline, MediumTriangleOutline, SmallTriangleOneOutline, SmallTriangleTwoOutline, SquareOutline, ParallelogramOutline};
}
