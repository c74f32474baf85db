/*
 * Builds one fixed puzzle from seventeen six-integer PuzzleVertex entries and two outlines of
 * entry positions. It passes both, with the key "longArrow", to the HardCodedPuzzle constructor.
 */
using UnityEngine;

public class LongArrowPuzzle : HardCodedPuzzle {
  
  /// <summary>
  /// An entry's position in this array is the index the outlines use, so inserting or removing one
  /// shifts every later index.
  /// </summary>
  private static PuzzleVertex[] vertecii = new PuzzleVertex[] {
    new PuzzleVertex (3, 0, 4, 0, 0, 1),
    new PuzzleVertex (0, 0, 1, -1, 2, 4),
    new PuzzleVertex (1, 0, 4, -1, 2, 4),
    new PuzzleVertex (2, 0, 4, -1, 2, 4),
    new PuzzleVertex (3, 0, 4, -1, 2, 4),
    new PuzzleVertex (3, 1, 4, 0, 1, 4),
    new PuzzleVertex (0, 0, 1, 0, 1, 2),
    new PuzzleVertex (1, 0, 4, 0, 1, 2),
    new PuzzleVertex (2, 0, 4, 0, 1, 2),
    new PuzzleVertex (3, 0, 4, 0, 1, 2),
    new PuzzleVertex (3, 2, 4, 0, 1, 2),
    new PuzzleVertex (3, 1, 4, 0, 3, 4),
    new PuzzleVertex (0, 0, 1, 1, 2, 4),
    new PuzzleVertex (1, 0, 4, 1, 2, 4),
    new PuzzleVertex (2, 0, 4, 1, 2, 4),
    new PuzzleVertex (3, 0, 4, 1, 2, 4),
    new PuzzleVertex (3, 0, 4, 0, 1, 1)
  };
  
  private static int[] outlineIndexOne = new int[] {0, 10, 16};
  private static int[] outlineIndexTwo = new int[] {1, 4, 15, 12};
  /// <summary>
  /// Static initializers run in textual order, so the two outline arrays must stay declared above
  /// this one or they are null here.
  /// </summary>
  private static int[][] convexOutlines = new int[][] {
    outlineIndexOne,
    outlineIndexTwo
  };

  public LongArrowPuzzle() : base(vertecii, convexOutlines, "longArrow") {
    
  }
}
