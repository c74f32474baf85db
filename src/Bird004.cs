/*
 * Gives HardCodedPuzzle a fixed layout named "bird004": twenty corners plus seven outlines that
 * list corners by index.
 */
using UnityEngine;

public class Bird004 : HardCodedPuzzle
{
	public Bird004() : base(vertecii,convexOutlines, "bird004")
	{
	}
	
	/// <summary>
	/// Twenty points, so indices 0 to 19 are the valid range for the outlines.
	/// </summary>
	private static Vector2[] vertecii = new Vector2[]{new Vector2 (85f, 0f), new Vector2 (145f, 60f), new Vector2 (0f, 85f), new Vector2 (85f, 85f), new Vector2 (85f, 120f), new Vector2 (25f, 180f), new Vector2 (145f, 180f), new Vector2 (110f, 215f), new Vector2 (230f, 215f), new Vector2 (350f, 215f), new Vector2 (85f, 240f), new Vector2 (170f, 275f), new Vector2 (290f, 275f), new Vector2 (25f, 300f), new Vector2 (110f, 300f), new Vector2 (195f, 300f), new Vector2 (230f, 335f), new Vector2 (110f, 385f), new Vector2 (195f, 385f), new Vector2 (280f, 385f)};
	
	/// <summary>
	/// (110,215), (350,215) and (230,335) form a triangle with a 240-long base on y = 215 and its
	/// third corner 120 away.
	/// </summary>
	private static int[] LargeTriangleOneOutline = new int[]{7, 9, 16}; 
	private static int[] LargeTriangleTwoOutline = new int[]{7, 19, 17}; 
	private static int[] MediumTriangleOutline = new int[]{13, 7, 17}; 
	private static int[] SmallTriangleOneOutline = new int[]{5, 10, 13}; 
	private static int[] SmallTriangleTwoOutline = new int[]{2, 0, 3}; 
	/// <summary>
	/// (25,180), (85,120), (145,180) and (85,240) form a square set on its corner, with diagonals
	/// of 120.
	/// </summary>
	private static int[] SquareOutline = new int[]{5, 4, 6, 10}; 
	/// <summary>
	/// The two sides from index 1 to 6 and from 0 to 4 are both vertical and 120 long.
	/// </summary>
	private static int[] ParallelogramOutline = new int[]{0, 1, 6, 4}; 
	
	private static int[][] convexOutlines = new int[][]{LargeTriangleOneOutline, LargeTriangleTwoOutline, MediumTriangleOutline, SmallTriangleOneOutline, SmallTriangleTwoOutline, SquareOutline, ParallelogramOutline};
}
