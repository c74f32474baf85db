/*
 * Builds a fixed layout named "bird006" for HardCodedPuzzle, using twenty corner points and seven
 * outlines given as indices.
 */
using UnityEngine;

public class Bird006 : HardCodedPuzzle
{
	public Bird006() : base(vertecii,convexOutlines, "bird006")
	{
		// This is assigned after the base constructor completes, so the flag's value during the
		// base call is unchanged.
		mInvertedParallelogramInHints = true;		
	}
	
	private static Vector2[] vertecii = new Vector2[]{new Vector2 (315f, 0f), new Vector2 (0f, 25f), new Vector2 (255f, 60f), new Vector2 (340f, 60f), new Vector2 (375f, 60f), new Vector2 (60f, 85f), new Vector2 (0f, 145f), new Vector2 (85f, 145f), new Vector2 (120f, 145f), new Vector2 (170f, 145f), new Vector2 (255f, 145f), new Vector2 (340f, 145f), new Vector2 (85f, 230f), new Vector2 (170f, 230f), new Vector2 (140f, 230f), new Vector2 (230f, 255f), new Vector2 (85f, 315f), new Vector2 (170f, 315f), new Vector2 (290f, 315f), new Vector2 (170f, 400f)};
	
	/// <summary>
	/// (0,145), (170,145) and (170,315) form a right triangle with legs of 170.
	/// </summary>
	private static int[] LargeTriangleOneOutline = new int[]{6, 9, 17}; 
	private static int[] LargeTriangleTwoOutline = new int[]{9, 11, 17}; 
	private static int[] MediumTriangleOutline = new int[]{1, 8, 6}; 
	private static int[] SmallTriangleOneOutline = new int[]{17, 15, 18}; 
	private static int[] SmallTriangleTwoOutline = new int[]{2, 0, 4}; 
	/// <summary>
	/// (255,60), (340,60), (340,145) and (255,145) form a square of side 85.
	/// </summary>
	private static int[] SquareOutline = new int[]{2, 3, 11, 10}; 
	/// <summary>
	/// (85,230), (170,315), (170,400) and (85,315) form a shape with two vertical sides of 85
	/// joined by diagonal ones.
	/// </summary>
	private static int[] ParallelogramOutline = new int[]{12, 17, 19, 16}; 
	
	private static int[][] convexOutlines = new int[][]{LargeTriangleOneOutline, LargeTriangleTwoOutline, MediumTriangleOutline, SmallTriangleOneOutline, SmallTriangleTwoOutline, SquareOutline, ParallelogramOutline};
}
