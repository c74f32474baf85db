/*
 * Builds the swan puzzle from 20 PuzzleVertex entries, each given six integers, some of them
 * negative, and five outlines of indices into that table, all forwarded with the name "swan" to
 * the HardCodedPuzzle base constructor.
 */
using UnityEngine;

public class SwanPuzzle : HardCodedPuzzle {
	public SwanPuzzle()
		: base(vertecii, convexOutlines, "swan") {
	}
	private static PuzzleVertex[] vertecii = new PuzzleVertex[] {
		new PuzzleVertex( 1, 0, 4, 0, 0, 1), 
		new PuzzleVertex( 1, 1, 4, 0, 1, 4), 
		new PuzzleVertex( 0, 0, 1, 1, 0, 4), 
		new PuzzleVertex( 1, 0, 4, 1, 0, 4), 
		new PuzzleVertex( 1, 0, 4, 0, 1, 2), 
		new PuzzleVertex( 1, -1, 4, 0, 3, 4), 
		new PuzzleVertex( 1, 1, 4, 0, 3, 4), 
		new PuzzleVertex( 2, -1, 4, -1, 5, 4), 
		new PuzzleVertex( 2, 1, 4, -1, 5, 4), 
		new PuzzleVertex( 2, 3, 4, -1, 5, 4), 
		new PuzzleVertex( 1, 0, 4, 0, 1, 1), 
		new PuzzleVertex( 2, 0, 4, -1, 6, 4), 
		new PuzzleVertex( 2, 2, 4, -1, 6, 4), 
		new PuzzleVertex( 1, -1, 4, 0, 5, 4), 
		new PuzzleVertex( 2, -1, 4, 0, 5, 4), 
		new PuzzleVertex( 3, -1, 4, 0, 5, 4), 
		new PuzzleVertex( 2, 1, 4, -1, 7, 4), 
		new PuzzleVertex( 2, -1, 4, 1, 5, 4), 
		new PuzzleVertex( 3, -1, 4, 1, 5, 4), 
		new PuzzleVertex( 4, -1, 4, 1, 5, 4) 
	};

	/// <summary>
	/// Outlines share vertices by index: 4 and 6 appear here and in outlineIndexThree, 13 in
	/// outlineIndexThree and Four, and 7 in outlineIndexFour and Five.
	/// </summary>
	private static int[] outlineIndexOne = new int[]{ 0, 1, 6, 4};
	private static int[] outlineIndexTwo = new int[]{0, 3, 2};
	private static int[] outlineIndexThree = new int[]{4, 6, 13, 5};
	private static int[] outlineIndexFour = new int[]{7, 19, 17, 13};
	private static int[] outlineIndexFive = new int[]{7, 9, 16};
	
	
	/// <summary>
	/// Changing one vertex entry moves every outline that names its index.
	/// </summary>
	private static int[][]
	convexOutlines = {
	outlineIndexOne,
	outlineIndexTwo,
	outlineIndexThree,
	outlineIndexFour,
	outlineIndexFive
	};
}
