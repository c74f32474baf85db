/*
 * Defines the paradox003 puzzle from the shared 85-unit grid of 16 points and four outlines,
 * passed as they are to the HardCodedPuzzle base constructor.
 */
using UnityEngine;

public class Paradox003 : HardCodedPuzzle {
	
	public Paradox003()
		: base(vertecii, convexOutlines, "paradox003") {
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

	private static int[] outlineIndexOne = new int[]{ 0, 3, 6, 4, 1};
	private static int[] outlineIndexTwo = new int[]{4, 5, 7};
	private static int[] outlineIndexThree = new int[]{6, 9, 8};
	/// <summary>
	/// The only four-point outline in this file: (0,255), (170,255), (170,425), (0,425), a
	/// 170-by-170 block spanning y from 255 to 425.
	/// </summary>
	private static int[] outlineIndexFour = new int[]{7, 9, 15, 13};

	private static int[][]
	convexOutlines = {
	outlineIndexOne,
	outlineIndexTwo,
	outlineIndexThree,
	outlineIndexFour,
	};
}
