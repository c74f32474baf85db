/*
 * Gives HardCodedPuzzle a fixed layout named "bird011", made of twenty corner points and seven
 * outlines listed by index.
 */
using UnityEngine;

public class Bird011 : HardCodedPuzzle
{
	public Bird011() : base(vertecii,convexOutlines, "bird011")
	{
		// This is set after the base constructor returns, so the base call sees the flag's earlier
		// value.
		mInvertedParallelogramInHints = true;		
	}
	
	/// <summary>
	/// Twenty points, so valid outline indices run from 0 to 19.
	/// </summary>
	private static Vector2[] vertecii = new Vector2[]{new Vector2 (205f, 0f), new Vector2 (300f, 10f), new Vector2 (420f, 10f), new Vector2 (145f, 60f), new Vector2 (265f, 60f), new Vector2 (360f, 70f), new Vector2 (300f, 95f), new Vector2 (385f, 95f), new Vector2 (85f, 120f), new Vector2 (205f, 120f), new Vector2 (325f, 120f), new Vector2 (145f, 180f), new Vector2 (265f, 180f), new Vector2 (385f, 180f), new Vector2 (0f, 205f), new Vector2 (170f, 205f), new Vector2 (205f, 240f), new Vector2 (325f, 240f), new Vector2 (170f, 290f), new Vector2 (255f, 290f)};
	
	/// <summary>
	/// (85,120), (205,0) and (205,240) form a triangle whose vertical side, from index 0 to 16, is
	/// 240.
	/// </summary>
	private static int[] LargeTriangleOneOutline = new int[]{8, 0, 16}; 
	/// <summary>
	/// This triangle shares the 0–16 edge with the triangle above and mirrors it to (325,120).
	/// </summary>
	private static int[] LargeTriangleTwoOutline = new int[]{0, 10, 16} ;
	private static int[] MediumTriangleOutline = new int[]{14, 8, 15}; 
	private static int[] SmallTriangleOneOutline = new int[]{1, 2, 5}; 
	private static int[] SmallTriangleTwoOutline = new int[]{15, 19, 18}; 
	/// <summary>
	/// (265,180), (325,120), (385,180) and (325,240) form a square set on its corner, with
	/// diagonals of 120.
	/// </summary>
	private static int[] SquareOutline = new int[]{12, 10, 13, 17}; 
	private static int[] ParallelogramOutline = new int[]{1, 7, 13, 6}; 

	private static int[][] convexOutlines = new int[][]{LargeTriangleOneOutline, LargeTriangleTwoOutline, MediumTriangleOutline, SmallTriangleOneOutline, SmallTriangleTwoOutline, SquareOutline, ParallelogramOutline};
}
