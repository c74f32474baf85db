/*
 * Defines the star puzzle with vertices built as PuzzleVertex values from six integers each,
 * rather than as Vector2 coordinates, and four outlines indexing them; both go to the
 * HardCodedPuzzle base constructor with the name "star".
 */
using UnityEngine;

public class StarPuzzle : HardCodedPuzzle {
	public StarPuzzle()
		: base(vertecii, convexOutlines, "star") {
	}
	/// <summary>
	/// How the six arguments become a position is up to PuzzleVertex; the outlines depend only on
	/// each entry's index, from 0 to 15.
	/// </summary>
	private static PuzzleVertex[] vertecii = new PuzzleVertex[] {
		new PuzzleVertex(2, 0, 4, 0, 0, 1), 
		new PuzzleVertex(0, 0, 1, 1, 0, 4), 
		new PuzzleVertex(1, 0, 4, 1, 0, 4), 
		new PuzzleVertex(2, 0, 4, 1, 0, 4), 
		new PuzzleVertex(3, 0, 4, 1, 0, 4), 
		new PuzzleVertex(1, 0, 1, 1, 0, 4), 
		new PuzzleVertex(5, 0, 4, 1, 0, 4), 
		new PuzzleVertex(1, 0, 4, 2, 0, 4), 
		new PuzzleVertex(2, 0, 4, 2, 0, 4), 
		new PuzzleVertex(3, 0, 4, 2, 0, 4), 
		new PuzzleVertex(1, 0, 1, 2, 0, 4), 
		new PuzzleVertex(2, 0, 4, 3, 0, 4), 
		new PuzzleVertex(3, 0, 4, 3, 0, 4), 
		new PuzzleVertex(1, 0, 1, 3, 0, 4), 
		new PuzzleVertex(5, 0, 4, 3, 0, 4), 
		new PuzzleVertex(2, 0, 4, 4, 0, 4), 
	};

	private static int[] outlineIndexOne = new int[]{0, 4, 12, 15};
	private static int[] outlineIndexTwo = new int[]{3, 11, 1};
	private static int[] outlineIndexThree = new int[]{4, 6, 12};
	private static int[] outlineIndexFour = new int[]{10, 14, 12};
	
	
	private static int[][]
	convexOutlines = {
		outlineIndexOne,
		outlineIndexTwo,
		outlineIndexThree,
		outlineIndexFour,
	};
}
