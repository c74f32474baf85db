/*
 * Defines the rabbit002 puzzle as 21 points and seven index outlines; the constructor forwards
 * them and the name "rabbit002" to HardCodedPuzzle and does nothing more.
 */
using UnityEngine;

public class Rabbit002 : HardCodedPuzzle {
	public Rabbit002()
		: base(vertecii, convexOutlines, "rabbit002") {
	}
	private static Vector2[] vertecii = new Vector2[] {
		new Vector2(300f, 0f), 
		new Vector2(445f, 10f), 
		new Vector2(360f, 60f), 
		new Vector2(360f, 95f), 
		new Vector2(445f, 95f), 
		new Vector2(300f, 120f), 
		new Vector2(385f, 155f), 
		new Vector2(120f, 180f), 
		new Vector2(240f, 180f), 
		new Vector2(360f, 180f), 
		new Vector2(325f, 215f), 
		new Vector2(445f, 215f), 
		new Vector2(60f, 235f), 
		new Vector2(180f, 235f), 
		new Vector2(300f, 235f), 
		new Vector2(385f, 275f), 
		new Vector2(0f, 300f), 
		new Vector2(120f, 300f), 
		new Vector2(240f, 300f), 
		new Vector2(325f, 300f), 
		new Vector2(410f, 300f), 
		};

	/// <summary>
	/// Indices 7, 18, 16 give (120,180), (240,300), (0,300); outlineIndexTwo also contains points 7
	/// and 18, so both outlines have the edge between them.
	/// </summary>
	private static int[] outlineIndexOne = new int[]{ 7, 18, 16};
	private static int[] outlineIndexTwo = new int[]{7, 9, 18};
	private static int[] outlineIndexThree = new int[]{10, 20, 18};
	private static int[] outlineIndexFour = new int[]{1, 4, 3};
	private static int[] outlineIndex005 = new int[]{3, 4, 9};
	private static int[] outlineIndex006 = new int[]{6, 11, 15, 10};
	/// <summary>
	/// (300,0), (360,60), (360,180), (300,120): two vertical sides 120 long, offset from each other
	/// by 60 in y.
	/// </summary>
	private static int[] outlineIndex007 = new int[]{0, 2, 9, 5};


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
