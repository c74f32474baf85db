/*
 * Describes a fixed layout named "bird013" for HardCodedPuzzle: twenty-four corner points and
 * seven outlines given as indices into them.
 */
using UnityEngine;

public class Bird013 : HardCodedPuzzle
{
	/// <summary>
	/// The body is empty, so the hint flag keeps whatever HardCodedPuzzle sets.
	/// </summary>
	public Bird013() : base(vertecii,convexOutlines, "bird013")
	{
	}
	
	/// <summary>
	/// Twenty-four points, so valid outline indices run from 0 to 23.
	/// </summary>
	private static Vector2[] vertecii = new Vector2[]{new Vector2 (410f, 0f), new Vector2 (120f, 50f), new Vector2 (325f, 85f), new Vector2 (410f, 85f), new Vector2 (59f, 110f), new Vector2 (180f, 110f), new Vector2 (0f, 170f), new Vector2 (95f, 170f), new Vector2 (120f, 170f), new Vector2 (180f, 170f), new Vector2 (240f, 170f), new Vector2 (300f, 170f), new Vector2 (325f, 170f), new Vector2 (410f, 170f), new Vector2 (300f, 205f), new Vector2 (385f, 205f), new Vector2 (35f, 230f), new Vector2 (155f, 230f), new Vector2 (240f, 230f), new Vector2 (180f, 255f), new Vector2 (265f, 255f), new Vector2 (300f, 290f), new Vector2 (385f, 290f), new Vector2 (385f, 375f)};
	
	/// <summary>
	/// (120,50), (240,170) and (0,170) form a triangle with a 240-long base on y = 170.
	/// </summary>
	private static int[] LargeTriangleOneOutline = new int[]{1, 10, 6}; 
	/// <summary>
	/// (410,0), (410,170) and (240,170) form a right triangle with legs of 170.
	/// </summary>
	private static int[] LargeTriangleTwoOutline = new int[]{0, 13, 10}; 
	private static int[] MediumTriangleOutline = new int[]{9, 11, 21}; 
	private static int[] SmallTriangleOneOutline = new int[]{7, 17, 16}; 
	private static int[] SmallTriangleTwoOutline = new int[]{21, 22, 23}; 
	/// <summary>
	/// (300,205), (385,205), (385,290) and (300,290) form a square of side 85.
	/// </summary>
	private static int[] SquareOutline = new int[]{14, 15, 22, 21}; 
	/// <summary>
	/// (95,170), (180,170), (265,255) and (180,255) form a shape with two horizontal sides of 85,
	/// offset by 85 in x.
	/// </summary>
	private static int[] ParallelogramOutline = new int[]{7, 9, 20, 19}; 
	
	private static int[][] convexOutlines = new int[][]{LargeTriangleOneOutline, LargeTriangleTwoOutline, MediumTriangleOutline, SmallTriangleOneOutline, SmallTriangleTwoOutline, SquareOutline, ParallelogramOutline};
}
