/*
 * Defines the paradox004 puzzle on the same 16-point grid as the other paradox files; the base
 * constructor receives this vertex table, the outlines collected in convexOutlines and the name
 * "paradox004".
 */
using UnityEngine;

public class Paradox004 : HardCodedPuzzle {
	
	public Paradox004()
		: base(vertecii, convexOutlines, "paradox004") {
	}
	private static Vector2[] vertecii = new Vector2[] {
		new Vector2(85f, 0f), 
		new Vector2(0f, 85f), 
		new Vector2(85f, 85f), 
		new Vector2(170f, 85f), 
		new Vector2(0f, 170f), 
		new Vector2(85f, 170f), 
		new Vector2(170f, 170f), 
		new Vector2(0f, 255f), 
		new Vector2(85f, 255f), 
		new Vector2(170f, 255f), 
		new Vector2(0f, 340f), 
		new Vector2(85f, 340f), 
		new Vector2(170f, 340f), 
		new Vector2(0f, 425f), 
		new Vector2(85f, 425f), 
		new Vector2(170f, 425f), 
		};

	/// <summary>
	/// Indices 0, 3, 1 are (85,0), (170,85), (0,85).
	/// </summary>
	private static int[] outlineIndexOne = new int[]{ 0, 3, 1};
	private static int[] outlineIndexTwo = new int[]{2, 4, 1};
	private static int[] outlineIndexThree = new int[]{3, 6, 5};
	private static int[] outlineIndexFour = new int[]{4, 6, 15, 13};
	private static int[] outlineIndex005 = new int[]{18, 24, 26, 21};
	private static int[] outlineIndex006 = new int[]{19, 25, 22};
	private static int[] outlineIndex007 = new int[]{24, 27, 26};


	/// <summary>
	/// Entries are read in order, outlineIndexOne through outlineIndexFour; because static fields
	/// initialize top to bottom, this field must stay after them.
	/// </summary>
	private static int[][]
	convexOutlines = {
	outlineIndexOne,
	outlineIndexTwo,
	outlineIndexThree,
	outlineIndexFour,
	};
}
