/*
 * Supplies the paradox002 puzzle: the same 16-point grid used by Paradox001, with four outlines
 * instead of three, handed to the HardCodedPuzzle base constructor under the name "paradox002".
 */
using UnityEngine;

public class Paradox002 : HardCodedPuzzle {
	
	public Paradox002()
		: base(vertecii, convexOutlines, "paradox002") {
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

	private static int[] outlineIndexOne = new int[]{ 0, 3, 9, 7, 1};
	private static int[] outlineIndexTwo = new int[]{7, 8, 10};
	/// <summary>
	/// Indices 9, 15, 13 are (170,255), (170,425), (0,425); point 13 also appears in
	/// outlineIndexFour.
	/// </summary>
	private static int[] outlineIndexThree = new int[]{9, 15, 13};
	private static int[] outlineIndexFour = new int[]{11, 13, 10};

	private static int[][]
		convexOutlines = {
			outlineIndexOne,
			outlineIndexTwo,
			outlineIndexThree,
			outlineIndexFour,
		};

}
