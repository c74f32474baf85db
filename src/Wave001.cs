/*
 * Defines the wave puzzle as eighteen vertices in three rows at y 0, 84.86 and 169.7, plus seven
 * pieces given as index lists into those vertices. These are passed with the name "wave001" to the
 * HardCodedPuzzle base, and the constructor adds nothing more.
 */
using UnityEngine;
using MagicTan;


public class Wave001 : HardCodedPuzzle {
	
	private static Vector2[] vertecii = new Vector2[] 
	{
		new Vector2(169.7f,0f),
		new Vector2(254.55f,0f),
		new Vector2(339.41f,0f),
		new Vector2(424.26f,0f),
		new Vector2(508.92f,0f),
		
		new Vector2(85.04f,84.86f),
		new Vector2(169.7f,84.86f),
		new Vector2(254.55f,84.86f),
		new Vector2(339.41f,84.86f),
		new Vector2(424.26f,84.86f),
		new Vector2(508.92f,84.86f),
		
		new Vector2(0f,169.7f),
		new Vector2(85.04f,169.7f),
		new Vector2(170.09f,169.7f),
		new Vector2(254.55f,169.7f),
		new Vector2(339.41f,169.7f),
		new Vector2(424.26f,169.7f),
		new Vector2(508.92f,169.7f),
	};
	
	/// <summary>
	/// For example, 11,0,13 is the triangle (0,169.7), (169.7,0), (170.09,169.7).
	/// </summary>
	private static int[] LargeTriangleOneOutline = new int[]{11,0,13};
	private static int[] LargeTriangleTwoOutline = new int[]{14,3,16};
	private static int[] MediumTriangleOutline = new int[]{6,1,14};
	private static int[] SmallTriangleOneOutline = new int[]{9,4,10};
	/// <summary>
	/// This small triangle shares vertices 13 and 14 with other pieces, which is how neighbouring
	/// pieces meet along a common edge.
	/// </summary>
	private static int[] SmallTriangleTwoOutline = new int[]{6,14,13};
	/// <summary>
	/// The square 9,10,17,16 is (424.26,84.86), (508.92,84.86), (508.92,169.7), (424.26,169.7).
	/// </summary>
	private static int[] SquareOutline = new int[]{9,10,17,16};
	private static int[] ParallelogramOutline = new int[]{7,2,8,14};
	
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
	
	public Wave001() : base(vertecii,convexOutlines,"wave001")
	{
	}
}
