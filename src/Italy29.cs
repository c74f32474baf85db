/*
 * Gives the "Italy29" puzzle its static shape data: nineteen points and seven outlines of point
 * indices, sent to the HardCodedPuzzle base constructor. Several points lie off the 85-unit grid,
 * such as (450,25) and (107,107).
 */
using UnityEngine;

public class Italy29 : HardCodedPuzzle
{
	public Italy29 () : base (vertecii, convexOutlines, "Italy29")
	{
	}

	static Vector2[] vertecii = new Vector2[19] 
	{
		new Vector2 (0f, 0f),
		new Vector2 (85f, 0f),
		new Vector2 (170f, 0f),
		
		new Vector2 (450f, 25f),

		new Vector2 (50f, 50f),
		
		new Vector2 (85f, 85f),
		new Vector2 (170f, 85f),
		new Vector2 (255f, 85f),
		new Vector2 (340f, 85f),
		new Vector2 (390f, 85f),
		new Vector2 (425f, 85f),
		new Vector2 (510f, 85f),
		
		new Vector2 (107f, 107f),

		new Vector2 (50f, 170f),
		new Vector2 (170f, 170f),
		new Vector2 (255f, 170f),
		new Vector2 (340f, 170f),
		new Vector2 (425f, 170f),
		new Vector2 (510f, 170f)
	};
	
	/// <summary>
	/// Indices 0, 2, 14 give (0,0), (170,0), (170,170): a right triangle whose legs are 170.
	/// </summary>
	static int[] LargeTriangleOneOutline = new int[3] {0, 2, 14};
	static int[] LargeTriangleTwoOutline = new int[3] {2, 16, 14};
	
	static int[] MediumTriangleOutline = new int[3] {4, 14, 13};
	
	static int[] SmallTriangleOneOutline = new int[3] {3, 11, 9};
	static int[] SmallTriangleTwoOutline = new int[3] {10, 17, 8};
	
	/// <summary>
	/// Indices 10, 11, 18, 17 give (425,85), (510,85), (510,170), (425,170): an 85-unit square.
	/// </summary>
	static int[] SquareOutline = new int[4] { 10, 11, 18, 17 };
	static int[] ParallelogramOutline = new int[4] { 7, 8, 17, 16 };
	
	static int[][] convexOutlines = new int[7][] { LargeTriangleOneOutline, LargeTriangleTwoOutline, MediumTriangleOutline, SmallTriangleOneOutline, SmallTriangleTwoOutline, SquareOutline, ParallelogramOutline,};
}
