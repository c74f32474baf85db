/*
 * Encodes the pig002 puzzle as 18 points and seven index outlines, all passed to the
 * HardCodedPuzzle base constructor with the name "pig002"; the constructor adds nothing else.
 */
using UnityEngine;

public class Pig002 : HardCodedPuzzle {
	public Pig002()
		: base(vertecii, convexOutlines, "pig002") {
	}
	private static Vector2[] vertecii = new Vector2[] {
		new Vector2(170f, 0f), 
		new Vector2(85f, 85f), 
		new Vector2(170f, 85f), 
		new Vector2(250f, 85f), 
		new Vector2(340f, 85f), 
		new Vector2(460f, 85f), 
		new Vector2(280f, 145f), 
		new Vector2(400f, 145f), 
		new Vector2(520f, 145f), 
		new Vector2(0f, 170f), 
		new Vector2(85f, 170f), 
		new Vector2(170f, 170f), 
		new Vector2(245f, 170f), 
		new Vector2(220f, 205f), 
		new Vector2(340f, 205f), 
		new Vector2(460f, 205f), 
		new Vector2(170f, 255f), 
		new Vector2(520f, 265f), 
		};

	/// <summary>
	/// Indices 0, 11, 9 are (170,0), (170,170), (0,170), a right triangle with legs 170 long.
	/// </summary>
	private static int[] outlineIndexOne = new int[]{ 0, 11, 9};
	private static int[] outlineIndexTwo = new int[]{2, 4, 16};
	private static int[] outlineIndexThree = new int[]{4, 5, 15};
	private static int[] outlineIndexFour = new int[]{6, 14, 13};
	private static int[] outlineIndex005 = new int[]{7, 15, 14};
	/// <summary>
	/// (340,85), (400,145), (340,205), (280,145) form a square turned on its corner, with both
	/// diagonals 120 long.
	/// </summary>
	private static int[] outlineIndex006 = new int[]{4, 7, 14, 6};
	private static int[] outlineIndex007 = new int[]{5, 8, 17, 15};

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
