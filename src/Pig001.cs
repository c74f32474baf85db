/*
 * Describes the pig001 puzzle as 24 fixed points and seven outlines given as index lists,
 * forwarded with the name "pig001" to the HardCodedPuzzle base constructor.
 */
using UnityEngine;

public class Pig001 : HardCodedPuzzle {
	
	public Pig001()
		: base(vertecii, convexOutlines, "pig001") {
	}
	/// <summary>
	/// Entries are not sorted strictly by y: index 17 is (60,205) while 18 is (485,170), and
	/// outlines use these positions as written.
	/// </summary>
	private static Vector2[] vertecii = new Vector2[] {
		new Vector2(25f, 0f), 
		new Vector2(145f, 0f), 
		new Vector2(85f, 60f), 
		new Vector2(60f, 85f), 
		new Vector2(145f, 85f), 
		new Vector2(230f, 85f), 
		new Vector2(315f, 85f), 
		new Vector2(400f, 85f), 
		new Vector2(485f, 85f), 
		new Vector2(25f, 120f), 
		new Vector2(0f, 145f), 
		new Vector2(120f, 145f), 
		new Vector2(290f, 145f), 
		new Vector2(145f, 170f), 
		new Vector2(230f, 170f), 
		new Vector2(315f, 170f), 
		new Vector2(400f, 170f), 
		new Vector2(60f, 205f), 
		new Vector2(485f, 170f), 
		new Vector2(230f, 205f), 
		new Vector2(350f, 205f), 
		new Vector2(570f, 170f), 
		new Vector2(230f, 255f), 
		new Vector2(400f, 255f), 
		};

	private static int[] outlineIndexOne = new int[]{ 3, 5, 22};
	private static int[] outlineIndexTwo = new int[]{5, 7, 23};
	private static int[] outlineIndexThree = new int[]{5, 20, 19};
	private static int[] outlineIndexFour = new int[]{0, 2, 9};
	private static int[] outlineIndex005 = new int[]{1, 4, 3};
	/// <summary>
	/// Points 7, 8, 21, 18 trace (400,85), (485,85), (570,170), (485,170), a slanted four-sided
	/// outline.
	/// </summary>
	private static int[] outlineIndex006 = new int[]{7, 8, 21, 18};
	private static int[] outlineIndex007 = new int[]{3, 11, 17, 10};

	/// <summary>
	/// outlineIndex007 comes before outlineIndex006 here, so an outline's position in this array
	/// does not match its field name.
	/// </summary>
	private static int[][]
	convexOutlines = {
	outlineIndexOne,
	outlineIndexTwo,
	outlineIndexThree,
	outlineIndexFour,
	outlineIndex005,
	outlineIndex007,
	outlineIndex006,
	};

}
