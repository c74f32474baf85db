/*
 * Describes the sphinx01 puzzle with 25 points given to two decimal places and a set of index
 * outlines, passed to the HardCodedPuzzle base constructor as "sphinx01"; the constructor then
 * sets PointRadius to 8, after the base constructor has finished.
 */
using UnityEngine;

public class Sphinx01 : HardCodedPuzzle {
	
	public Sphinx01()
		: base(vertecii, convexOutlines, "sphinx01") {
		PointRadius = 8;
	}
	/// <summary>
	/// Index 24, (314.56,194.91), sits last although its y falls mid-table; appending rather than
	/// inserting keeps unchanged every earlier index that the outlines use.
	/// </summary>
	private static Vector2[] vertecii = new Vector2[] {
		new Vector2(342f, 0f), 
		new Vector2(282f, 60f), 
		new Vector2(402f, 60f), 
		new Vector2(314.28f, 91.91f), 
		new Vector2(314.56f, 110.06f), 
		new Vector2(342f, 120f), 
		new Vector2(374.28f, 151.37f), 
		new Vector2(84.58f, 170.06f), 
		new Vector2(169.43f, 170.06f), 
		new Vector2(254.28f, 170.06f), 
		new Vector2(229.7f, 194.91f), 
		new Vector2(314.28f, 211.91f), 
		new Vector2(0f, 254.91f), 
		new Vector2(84.58f, 254.91f), 
		new Vector2(169.43f, 254.915f), 
		new Vector2(144.85f, 279.76f), 
		new Vector2(229.7f, 279.76f), 
		new Vector2(254.28f, 279.76f), 
		new Vector2(314.55f, 279.76f), 
		new Vector2(374.28f, 279.76f), 
		new Vector2(84.85f, 339.77f), 
		new Vector2(204.85f, 339.77f), 
		new Vector2(314.55f, 339.77f), 
		new Vector2(434.28f, 339.77f), 
		new Vector2(314.56f, 194.91f), 
		};

	/// <summary>
	/// Indices 0, 2, 5, 1 are (342,0), (402,60), (342,120), (282,60).
	/// </summary>
	private static int[] outlineIndexOne = new int[]{ 0, 2, 5, 1};
	private static int[] outlineIndexTwo = new int[]{3, 6, 11};
	private static int[] outlineIndexThree = new int[]{4, 18, 15};
	private static int[] outlineIndexFour = new int[]{12, 7, 9, 20};
	private static int[] outlineIndex005 = new int[]{20, 15, 21};
	private static int[] outlineIndex006 = new int[]{17, 19, 23, 22};
	private static int[] outlineIndex007 = new int[]{20, 22, 24};


	private static int[][]
	convexOutlines = {
	outlineIndexOne,
	outlineIndexTwo,
	outlineIndexThree,
	outlineIndexFour,
	outlineIndex005,
	outlineIndex006,
	};


}
