/*
 * Defines a puzzle whose 19 points are PuzzleVertex values built from six integers each, not plain
 * coordinates, and passes them with four outlines and the name house to the HardCodedPuzzle base.
 */
using UnityEngine;

public class HousePuzzle : HardCodedPuzzle 
{
	
	/// <summary>
	/// Each constructor call takes its six arguments in the order named by the comment below;
	/// outlines refer to entries only by position, 0 to 18.
	/// </summary>
	private static PuzzleVertex[] vertecii = new PuzzleVertex[] 
	{
		// SEND OVER ROWS AND COLS
		// U, ROW, COL, ROW, COL, SLOPE
		
		new PuzzleVertex(1, 0, 4, 0, 0, 1), // index 0
		new PuzzleVertex(1, 0, 2, 0, 0, 1), // index 1
		new PuzzleVertex(1, 0, 4, 1, 0, 4), // index 2
		new PuzzleVertex(1, 0, 2, 1, 0, 4), // index 3
		new PuzzleVertex(1, 2, 4, 2, -2, 4), // index 4
		new PuzzleVertex(1, 1, 4, 2, -1, 4), // index 5
		new PuzzleVertex(1, 3, 4, 2, -1, 4), // index 6
		new PuzzleVertex(0, 0, 1, 2, 0, 4), // index 7
		new PuzzleVertex(1, 0, 8, 2, 0, 4), // index 8
		new PuzzleVertex(1, 0, 4, 2, 0, 4), // index 9
		new PuzzleVertex(1, 4, 8, 2, 0, 4), // index 10
		new PuzzleVertex(1, 2, 4, 2, 0, 4), // index 11
		new PuzzleVertex(1, 8, 8, 2, 0, 4), // index 12
		new PuzzleVertex(1, 4, 4, 2, 0, 4), // index 13
		new PuzzleVertex(1, 2, 8, 2, 1, 4), // index 14
		new PuzzleVertex(1, 6, 8, 2, 1, 4), // index 15
		new PuzzleVertex(1, 0, 8, 2, 2, 4), // index 16
		new PuzzleVertex(1, 4, 8, 2, 2, 4), // index 17
		new PuzzleVertex(1, 8, 8, 2, 2, 4), // index 18
		
	};
	
	//  1)			2)  	3)			4)
	private static int[] outlineIndexOne	= new int[] {0,1,3,2};
	private static int[] outlineIndexTwo 	= new int[] {2,3,9,7};
	private static int[] outlineIndexThree	= new int[] {9,4,13};
	private static int[] outlineIndexFour 	= new int[] {8,12,18,16};
	//	5)			6)
	private static int[] outlineIndexFive	= new int[] {4,7,14};
	private static int[] outlineIndexSix	= new int[] {4,17,15};
	
	/// <summary>
	/// Four outlines are listed here, so the base receives four pieces rather than seven; outline
	/// four reaches the last entry, index 18.
	/// </summary>
	private static int[][] convexOutlines = new int[][]
	{
		outlineIndexOne,
		outlineIndexTwo,
		outlineIndexThree,
		outlineIndexFour,
	};
	
	
	public HousePuzzle() : base(vertecii, convexOutlines, "house") {}
}
