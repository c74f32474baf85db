/*
 * Supplies the "Italy25" puzzle as constant data: 22 points, including half-unit values such as
 * 42.5, and seven outlines naming those points by index. All of it is passed to the base
 * HardCodedPuzzle constructor.
 */
using UnityEngine;

public class Italy25 : HardCodedPuzzle
{
	public Italy25 () : base (vertecii, convexOutlines, "Italy25")
	{
	}

	static Vector2[] vertecii = new Vector2[22] 
	{
		new Vector2 (42.5f, 0f),
		new Vector2 (127.5f, 0f),
		
		new Vector2 (0f, 85f),
		new Vector2 (42.5f, 85f),
		new Vector2 (85f, 85f),
		new Vector2 (127.5f, 85f),
		new Vector2 (170f, 85f),
		
		new Vector2 (0f, 170f),
		new Vector2 (25f, 170f),
		new Vector2 (85f, 170f),
		new Vector2 (145f, 170f),
		new Vector2 (170f, 170f),
		new Vector2 (85f, 230f),
		
		new Vector2 (25f, 290f),
		new Vector2 (145f, 290f),
		new Vector2 (85f, 350f),
		
		new Vector2 (25f, 375f),
		new Vector2 (110f, 375f),
		new Vector2 (145f, 410f),
		
		new Vector2 (25f, 460f),
		new Vector2 (110f, 460f),
		new Vector2 (195f, 460f)
	};
	
	static int[] LargeTriangleOneOutline = new int[3] {10, 18, 13};
	static int[] LargeTriangleTwoOutline = new int[3] {13, 21, 19};
	
	static int[] MediumTriangleOutline = new int[3] {8, 10, 13};
	
	static int[] SmallTriangleOneOutline = new int[3] {2, 4, 7};
	static int[] SmallTriangleTwoOutline = new int[3] {6, 11, 9};
	
	/// <summary>
	/// Indices 0, 1, 5, 3 give (42.5,0), (127.5,0), (127.5,85), (42.5,85): an 85-by-85 square.
	/// </summary>
	static int[] SquareOutline = new int[4] { 0, 1, 5, 3 };
	static int[] ParallelogramOutline = new int[4] { 4, 6, 9, 7 };
	
	/// <summary>
	/// Static initializers run top to bottom, so this array must stay after the seven outlines it
	/// lists. Placed earlier, it would capture nulls.
	/// </summary>
	static int[][] convexOutlines = new int[7][] { LargeTriangleOneOutline, LargeTriangleTwoOutline, MediumTriangleOutline, SmallTriangleOneOutline, SmallTriangleTwoOutline, SquareOutline, ParallelogramOutline,};
}
