/*
 * Builds one fixed puzzle layout, named "alphabetX", for the HardCodedPuzzle constructor. It
 * passes a table of corner points and seven outlines, and each outline lists corners by their
 * position in that table.
 */
using UnityEngine;

public class AlphabetX : HardCodedPuzzle
{
	public AlphabetX() : base(vertecii,convexOutlines, "alphabetX")
	{
		// This line runs after the base constructor has returned, so anything the base does during
		// construction still sees the flag's earlier value.
		mInvertedParallelogramInHints = true;
		
	}
	
	private static Vector2[] vertecii = new Vector2[]{new Vector2 (0f, 0f), new Vector2 (85f, 0f), new Vector2 (170f, 0f), new Vector2 (255f, 0f), new Vector2 (60f, 60f), new Vector2 (195f, 60f), new Vector2 (85f, 85f), new Vector2 (170f, 85f), new Vector2 (0f, 120f), new Vector2 (120f, 120f), new Vector2 (135f, 120f), new Vector2 (255f, 120f), new Vector2 (85f, 155f), new Vector2 (170f, 155f), new Vector2 (60f, 180f), new Vector2 (195f, 180f), new Vector2 (0f, 240f), new Vector2 (85f, 240f), new Vector2 (170f, 240f), new Vector2 (255f, 240f)};
	/// <summary>
	/// Indices 0, 9 and 16 pick (0,0), (120,120) and (0,240). That is a triangle whose long side is
	/// 240 and whose two other sides are about 169.7 each.
	/// </summary>
	private static int[] LargeTriangleOneOutline = new int[]{0, 9, 16}; 
	private static int[] LargeTriangleTwoOutline = new int[]{10, 3, 19}; 
	private static int[] MediumTriangleOutline = new int[]{17, 13, 19}; 
	private static int[] SmallTriangleOneOutline = new int[]{0, 1, 6}; 
	private static int[] SmallTriangleTwoOutline = new int[]{2, 3, 7}; 
	/// <summary>
	/// Points (85,0), (170,0), (170,85) and (85,85) make a square of side 85.
	/// </summary>
	private static int[] SquareOutline = new int[]{1, 2, 7, 6}; 
	private static int[] ParallelogramOutline = new int[]{12, 13, 17, 16}; 
	private static int[][] convexOutlines = new int[][]{LargeTriangleOneOutline, LargeTriangleTwoOutline, MediumTriangleOutline, SmallTriangleOneOutline, SmallTriangleTwoOutline, SquareOutline, ParallelogramOutline};
}
