/*
 * Defines a fixed puzzle from twenty six-integer PuzzleVertex entries and six outlines of entry
 * positions, two with four entries and four with three. These go with the key "mooncalf" to
 * HardCodedPuzzle. No PointRadius is assigned, so the value the base leaves stands.
 */
using UnityEngine;

public class MooncalfPuzzle : HardCodedPuzzle {
  
  /// <summary>
  /// An entry's position in this array is the index the outlines below refer to, so order matters.
  /// </summary>
  private static PuzzleVertex[] vertecii = new PuzzleVertex[] {
    new PuzzleVertex (0, 0, 1, 0, 0, 1),
    new PuzzleVertex (0, 1, 4, 0, 1, 4),
    new PuzzleVertex (1, 1, 4, -1, 3, 4),
    new PuzzleVertex (0, 0, 1, 0, 1, 2),
    new PuzzleVertex (0, 1, 2, 0, 1, 2),
    new PuzzleVertex (0, 1, 4, 0, 3, 4),
    new PuzzleVertex (1, 1, 4, 0, 3, 4),
    new PuzzleVertex (2, 1, 4, 0, 3, 4),
    new PuzzleVertex (3, 1, 4, 0, 3, 4),
    new PuzzleVertex (4, 1, 4, 0, 3, 4),
    new PuzzleVertex (0, 1, 4, 1, 3, 4),
    new PuzzleVertex (1, 1, 4, 1, 3, 4),
    new PuzzleVertex (2, 1, 4, 1, 3, 4),
    new PuzzleVertex (3, 1, 4, 1, 3, 4),
    new PuzzleVertex (4, 1, 4, 1, 3, 4),
    new PuzzleVertex (0, 1, 4, 2, 3, 4),
    new PuzzleVertex (4, 1, 4, 2, 3, 4),
    new PuzzleVertex (5, 1, 4, 0, 3, 4),
    new PuzzleVertex (4, 1, 4, -1, 3, 4),
    new PuzzleVertex (5, 1, 4, -1, 3, 4)	
  };
  
  private static int[] outlineIndexOne = new int[] {0, 4, 5, 3};
  private static int[] outlineIndexTwo = new int[] {5, 2, 6};
  private static int[] outlineIndexThree = new int[] {5, 7, 15};
  private static int[] outlineIndexFour = new int[] {11, 7, 13};
  private static int[] outlineIndexFive = new int[] {18, 19, 17, 9};
  private static int[] outlineIndexSix = new int[] {7, 9, 16};
  /// <summary>
  /// Outlines share entries: index 7 is in the third, fourth and sixth outlines, and 5 is in the
  /// first three, so editing one entry changes several shapes.
  /// </summary>
  private static int[][] convexOutlines = new int[][] {
    outlineIndexOne,
    outlineIndexTwo,
    outlineIndexThree,
    outlineIndexFour,
    outlineIndexFive,
    outlineIndexSix
  };

  public MooncalfPuzzle() : base(vertecii, convexOutlines, "mooncalf") {
  }
}
