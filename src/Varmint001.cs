/*
 * Defines the Varmint puzzle as eighteen vertices in three rows at y 0, 85 and 170, plus seven
 * pieces given as index lists into those vertices. These are passed with the name "Varmint01" to
 * the HardCodedPuzzle base, and the constructor sets nothing more.
 */
using UnityEngine;
using MagicTan;

public class Varmint001 : HardCodedPuzzle {
	private static Vector2[] vertecii = new Vector2[] 
	{		
		new Vector2(170f,0f),
		new Vector2(255f,0f),
		new Vector2(510f,0f),
		new Vector2(595f,0f),

		new Vector2(0f,85f),
		new Vector2(85f,85f),
		new Vector2(170f,85f),
		new Vector2(255f,85f),
		new Vector2(340f,85f),
		new Vector2(425f,85f),
		new Vector2(510f,85f),
		new Vector2(595f,85f),

		new Vector2(85f,170f),
		new Vector2(170f,170f),
		new Vector2(255f,170f),
		new Vector2(340f,170f),
		new Vector2(425f,170f),
		new Vector2(510f,170f),
	};
	
	/// <summary>
	/// Index lists pick vertices by position. For example, 0,15,13 is the triangle (170,0),
	/// (340,170), (170,170).
	/// </summary>
	private static int[] LargeTriangleOneOutline = new int[]{0,15,13};
	private static int[] LargeTriangleTwoOutline = new int[]{2,17,15};
	private static int[] MediumTriangleOutline = new int[]{7,9,15};
	private static int[] SmallTriangleOneOutline = new int[]{1,8,7};
	private static int[] SmallTriangleTwoOutline = new int[]{4,5,12};
	private static int[] SquareOutline = new int[]{5,6,13,12};
	/// <summary>
	/// The parallelogram 10,3,11,17 is (510,85), (595,0), (595,85), (510,170).
	/// </summary>
	private static int[] ParallelogramOutline = new int[]{10,3,11,17};
	
	private static int[][] convexOutlines = new int[][] 
	{
		LargeTriangleOneOutline,
		LargeTriangleTwoOutline,
		MediumTriangleOutline,
		SmallTriangleOneOutline,
		SmallTriangleTwoOutline,
		SquareOutline,
		ParallelogramOutline
	};
	
	public Varmint001() : base(vertecii,convexOutlines,"Varmint01")
	{

	}
}
