/*
 * Supplies HardCodedPuzzle with a fixed layout named "bird007": twenty-two corners and seven
 * outlines that pick corners by index.
 */
using UnityEngine;

public class Bird007 : HardCodedPuzzle
{
	/// <summary>
	/// The body is empty, so the hint flag keeps its inherited value.
	/// </summary>
	public Bird007() : base(vertecii,convexOutlines, "bird007")
	{
		
	}
	
	/// <summary>
	/// Twenty-two points, so indices up to 21 are valid.
	/// </summary>
	private static Vector2[] vertecii = new Vector2[]{new Vector2 (290f, 0f), new Vector2 (60f, 5f), new Vector2 (0f, 65f), new Vector2 (35f, 65f), new Vector2 (120f, 65f), new Vector2 (205f, 85f), new Vector2 (290f, 85f), new Vector2 (375f, 85f), new Vector2 (35f, 150f), new Vector2 (120f, 150f), new Vector2 (205f, 150f), new Vector2 (205f, 170f), new Vector2 (290f, 170f), new Vector2 (375f, 170f), new Vector2 (85f, 200f), new Vector2 (120f, 235f), new Vector2 (205f, 235f), new Vector2 (205f, 255f), new Vector2 (290f, 255f), new Vector2 (145f, 260f), new Vector2 (85f, 320f), new Vector2 (205f, 320f)};
	
	/// <summary>
	/// (205,85), (375,85) and (205,255) form a right triangle with two legs of 170.
	/// </summary>
	private static int[] LargeTriangleOneOutline = new int[]{5, 7, 17}; 
	private static int[] LargeTriangleTwoOutline = new int[]{8, 10, 21}; 
	/// <summary>
	/// (205,85), (290,0) and (375,85) form a triangle with a 170-long base on y = 85, which shares
	/// corners 5 and 7 with the outline above.
	/// </summary>
	private static int[] MediumTriangleOutline = new int[]{5, 0, 7}; 
	private static int[] SmallTriangleOneOutline = new int[]{2, 1, 4}; 
	private static int[] SmallTriangleTwoOutline = new int[]{14, 19, 20}; 
	private static int[] SquareOutline = new int[]{3, 4, 9, 8}; 
	/// <summary>
	/// (290,170), (375,85), (375,170) and (290,255) give two vertical sides, each 85 long.
	/// </summary>
	private static int[] ParallelogramOutline = new int[]{12, 7, 13, 18}; 
	
	private static int[][] convexOutlines = new int[][]{LargeTriangleOneOutline, LargeTriangleTwoOutline, MediumTriangleOutline, SmallTriangleOneOutline, SmallTriangleTwoOutline, SquareOutline, ParallelogramOutline};
}
