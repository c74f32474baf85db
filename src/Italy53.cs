/*
 * Stores the "Italy53" puzzle as fourteen static points on an 85-unit grid and seven outlines of
 * point indices. All of it is passed to the HardCodedPuzzle base constructor without further
 * setup.
 */
using UnityEngine;

public class Italy53 : HardCodedPuzzle
{
	public Italy53 () : base (vertecii, convexOutlines, "Italy53")
	{
	}

	static Vector2[] vertecii = new Vector2[14] 
	{
		new Vector2 (340f, 0f),

		new Vector2 (255f, 85f),
		new Vector2 (425f, 85f),
		
		new Vector2 (85f, 170f),
		new Vector2 (170f, 170f),
		new Vector2 (255f, 170f),
		new Vector2 (340f, 170f),
		new Vector2 (425f, 170f),
		
		new Vector2 (0f, 255f),
		new Vector2 (85f, 255f),
		new Vector2 (170f, 255f),
		new Vector2 (255f, 255f),
		new Vector2 (340f, 255f),
		new Vector2 (425f, 255f)
	};
	
	static int[] LargeTriangleOneOutline = new int[3] {1, 2, 11};
	static int[] LargeTriangleTwoOutline = new int[3] {2, 13, 11};
	
	/// <summary>
	/// Indices 0, 2, 1 give (340,0), (425,85), (255,85): an apex above a 170-long edge.
	/// </summary>
	static int[] MediumTriangleOutline = new int[3] {0, 2, 1};
	
	static int[] SmallTriangleOneOutline = new int[3] {5, 11, 10};
	static int[] SmallTriangleTwoOutline = new int[3] {3, 9, 8};
	
	static int[] SquareOutline = new int[4] { 3, 4, 10, 9 };
	/// <summary>
	/// Indices 4, 1, 5, 10 give (170,170), (255,85), (255,170), (170,255): vertical sides 85 long.
	/// </summary>
	static int[] ParallelogramOutline = new int[4] { 4, 1, 5, 10 };
	
	static int[][] convexOutlines = new int[7][] { LargeTriangleOneOutline, LargeTriangleTwoOutline, MediumTriangleOutline, SmallTriangleOneOutline, SmallTriangleTwoOutline, SquareOutline, ParallelogramOutline,};
}
