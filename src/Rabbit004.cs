/*
 * Defines the rabbit004 puzzle from 18 fixed points and seven index outlines, passed unchanged
 * with the name "rabbit004" to the HardCodedPuzzle base constructor.
 */
using UnityEngine;

public class Rabbit004 : HardCodedPuzzle {
	public Rabbit004()
		: base(vertecii, convexOutlines, "rabbit004") {
	}
	private static Vector2[] vertecii = new Vector2[] {
		new Vector2(85f, 0f), 
		new Vector2(170f, 0f), 
		new Vector2(170f, 85f), 
		new Vector2(255f, 85f), 
		new Vector2(85f, 170f), 
		new Vector2(170f, 170f), 
		new Vector2(255f, 170f), 
		new Vector2(0f, 255f), 
		new Vector2(85f, 255f), 
		new Vector2(170f, 255f), 
		new Vector2(255f, 255f), 
		new Vector2(120f, 305f), 
		new Vector2(0f, 340f), 
		new Vector2(85f, 340f), 
		new Vector2(60f, 365f), 
		new Vector2(180f, 365f), 
		new Vector2(0f, 425f), 
		new Vector2(120f, 425f), 
		};

	/// <summary>
	/// Indices 2, 9, 7 are (170,85), (170,255), (0,255); outlineIndexTwo also contains the edge
	/// from 7 to 9.
	/// </summary>
	private static int[] outlineIndexOne = new int[]{ 2, 9, 7};
	private static int[] outlineIndexTwo = new int[]{7, 9, 16};
	private static int[] outlineIndexThree = new int[]{11, 17, 16};
	private static int[] outlineIndexFour = new int[]{5, 10, 9};
	private static int[] outlineIndex005 = new int[]{11, 15, 17};
	private static int[] outlineIndex006 = new int[]{2, 3, 6, 5};
	/// <summary>
	/// (85,0), (170,0), (255,85), (170,85); its edge between points 3 and 2 is also an edge of
	/// outlineIndex006.
	/// </summary>
	private static int[] outlineIndex007 = new int[]{0, 1, 3, 2};


	private static int[][]
	convexOutlines = {
	outlineIndexOne,
	outlineIndexTwo,
	outlineIndexThree,
	outlineIndexFour,
	outlineIndex005,
	outlineIndex006,
	outlineIndex007,
	};
}
