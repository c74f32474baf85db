/*
 * Defines a two-outline puzzle named "arrow". Its corners are PuzzleVertex values, not Vector2
 * points, and the outlines index into that array.
 */
using UnityEngine;

public class ArrowPuzzle : HardCodedPuzzle
{
	/// <summary>
	/// The body is empty, so the hint flag keeps whatever value HardCodedPuzzle gives it.
	/// </summary>
	public ArrowPuzzle() : base(vertecii,convexOutlines, "arrow")
	{
	}
	
	/// <summary>
	/// Fifteen vertices, each built from six integers. Since the outlines refer to them by
	/// position, valid indices run from 0 to 14.
	/// </summary>
	private static PuzzleVertex[] vertecii = new PuzzleVertex[]{new PuzzleVertex(1,0,2, 0, 0, 1), new PuzzleVertex(0,0,1, 1, 0, 4), new PuzzleVertex(1,0,4, 1, 0, 4), new PuzzleVertex(1,0,2, 1, 0, 4), new PuzzleVertex(3,0,4, 1, 0, 4), new PuzzleVertex(0,0,1, 1, 0, 2), 
			                                    new PuzzleVertex(1,0,4, 1, 0, 2), new PuzzleVertex(1,0,2, 1, 0, 2), new PuzzleVertex(3,0,4, 1, 0, 2), new PuzzleVertex(1,0,1, 1, 0, 2), new PuzzleVertex(0,0,1, 3, 0, 4), new PuzzleVertex(1,0,4, 3, 0, 4),
			                                    new PuzzleVertex(1,0,2, 3, 0, 4), new PuzzleVertex(3,0,4, 3, 0, 4), new PuzzleVertex(1,0,2, 1, 0, 1)};
	private static int[] outlineIndexOne = new int[]{1, 3, 12 ,10};
	private static int[] outlineIndexTwo = new int[]{0, 9, 14};
	
	/// <summary>
	/// The four-corner outline comes first, followed by the three-corner one.
	/// </summary>
	private static int[][] convexOutlines = new int[][]{outlineIndexOne, outlineIndexTwo};
}
