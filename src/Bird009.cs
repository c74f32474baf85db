/*
 * Describes a fixed layout named "bird009" for HardCodedPuzzle, with seventeen corner points and
 * seven index outlines.
 */
using UnityEngine;

public class Bird009 : HardCodedPuzzle
{
	/// <summary>
	/// No body statements, so the hint flag stays as inherited.
	/// </summary>
	public Bird009() : base(vertecii,convexOutlines, "bird009")
	{
	}
	
	/// <summary>
	/// Seventeen points, so outline indices must stay within 0 to 16.
	/// </summary>
	private static Vector2[] vertecii = new Vector2[]{new Vector2 (60f, 0f), new Vector2 (0f, 60f), new Vector2 (120f, 60f), new Vector2 (60f, 120f), new Vector2 (120f, 130f), new Vector2 (205f, 130f), new Vector2 (290f, 130f), new Vector2 (0f, 180f), new Vector2 (120f, 180f), new Vector2 (120f, 215f), new Vector2 (205f, 215f), new Vector2 (290f, 215f), new Vector2 (375f, 215f), new Vector2 (60f, 240f), new Vector2 (120f, 300f), new Vector2 (205f, 300f), new Vector2 (290f, 300f)};
	
	/// <summary>
	/// (120,130), (290,130) and (120,300) form a right triangle with legs of 170.
	/// </summary>
	private static int[] LargeTriangleOneOutline = new int[]{4, 6, 14}; 
	private static int[] LargeTriangleTwoOutline = new int[]{14, 6, 16}; 
	/// <summary>
	/// (290,130), (375,215) and (290,300) form a triangle whose vertical side, from index 6 to 16,
	/// is 170.
	/// </summary>
	private static int[] MediumTriangleOutline = new int[]{6, 12, 16}; 
	private static int[] SmallTriangleOneOutline = new int[]{1, 3, 7}; 
	private static int[] SmallTriangleTwoOutline = new int[]{3, 2, 8}; 
	/// <summary>
	/// (0,60), (60,0), (120,60) and (60,120) form a square set on its corner, with diagonals of
	/// 120.
	/// </summary>
	private static int[] SquareOutline = new int[]{1, 0, 2, 3}; 
	private static int[] ParallelogramOutline = new int[]{3, 8, 14, 13}; 
	
	private static int[][] convexOutlines = new int[][]{LargeTriangleOneOutline, LargeTriangleTwoOutline, MediumTriangleOutline, SmallTriangleOneOutline, SmallTriangleTwoOutline, SquareOutline, ParallelogramOutline};
}
