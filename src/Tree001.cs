/*
 * Encodes the tree001 puzzle as 18 points and seven index outlines handed to the HardCodedPuzzle
 * base constructor under the name "tree001".
 */
using UnityEngine;

public class Tree001 : HardCodedPuzzle {
	public Tree001()
		: base(vertecii, convexOutlines, "tree001") {
	}
	private static Vector2[] vertecii = new Vector2[] {
		new Vector2(170f, 0f), 
		new Vector2(85f, 85f), 
		new Vector2(170f, 85f), 
		new Vector2(255f, 85f), 
		new Vector2(0f, 170f), 
		new Vector2(85f, 170f), 
		new Vector2(170f, 170f), 
		new Vector2(255f, 170f), 
		new Vector2(340f, 170f), 
		new Vector2(0f, 255f), 
		new Vector2(85f, 255f), 
		new Vector2(125f, 255f), 
		new Vector2(170f, 255f), 
		new Vector2(210f, 255f), 
		new Vector2(255f, 255f), 
		new Vector2(340f, 255f), 
		new Vector2(125f, 340f), 
		new Vector2(210f, 340f), 
	};

	/// <summary>
	/// Indices 2, 12, 9 are (170,85), (170,255), (0,255); outlineIndexTwo mirrors this across x =
	/// 170, using (340,255) in place of (0,255).
	/// </summary>
	private static int[] outlineIndexOne = new int[]{ 2, 12, 9};
	private static int[] outlineIndexTwo = new int[]{2, 15, 12};
	private static int[] outlineIndexThree = new int[]{0, 3, 1};
	private static int[] outlineIndexFour = new int[]{1, 5, 4};
	private static int[] outlineIndex005 = new int[]{1, 2, 5};
	/// <summary>
	/// (125,255), (210,255), (210,340), (125,340) form an 85-by-85 square.
	/// </summary>
	private static int[] outlineIndex006 = new int[]{11, 13, 17, 16};
	private static int[] outlineIndex007 = new int[]{3, 8, 7, 2};


	/// <summary>
	/// Static fields initialize top to bottom, so this array must stay after the seven lists it
	/// collects.
	/// </summary>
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
