/*
 * Describes the paradox001 puzzle as a fixed grid of 16 points spaced 85 apart and three outlines
 * indexing into it, all passed unchanged to the HardCodedPuzzle base constructor.
 */
using UnityEngine;

public class Paradox001 : HardCodedPuzzle {
	
	public Paradox001()
		: base(vertecii, convexOutlines, "paradox001") {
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
	/// Five indices give a five-cornered outline: (85,0), (170,85), (170,340), (0,340), (0,85).
	/// </summary>
	private static int[] outlineIndexOne = new int[]{ 0, 3, 12, 10, 1};
	private static int[] outlineIndexTwo = new int[]{10, 11, 13};
	private static int[] outlineIndexThree = new int[]{12, 15, 14};

	private static int[][]
		convexOutlines = {
			outlineIndexOne,
			outlineIndexTwo,
			outlineIndexThree,
		};

}
