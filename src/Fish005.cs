/// <summary>
/// Defines one fixed HardCodedPuzzle from 23 PuzzleVertex entries and seven index outlines, passed
/// with "fish005" to the base constructor, which is followed by setting
/// mInvertedParallelogramInHints. The static arrays are shared by every instance.
/// </summary>
public class Fish005 : HardCodedPuzzle
{
  /// <summary>
  /// The two long lines hold seven entries each, covering indices 1-7 and 8-14, and valid indices
  /// run from 0 to 22.
  /// </summary>
  static PuzzleVertex[] vertecii = new PuzzleVertex[]
	{
    new PuzzleVertex(1, 1, 4, 0, 0, 1),
    new PuzzleVertex(1, 2, 4, -1, 2, 8), new PuzzleVertex(1, 2, 4, 0, 1, 4), new PuzzleVertex(1, 2, 4, 1, 2, 8), new PuzzleVertex(2, 2, 4, 1, 2, 8), new PuzzleVertex(1, 1, 4, 0, 1, 2), new PuzzleVertex(0, 1, 2, 1, 1, 4), new PuzzleVertex(1, 2, 4, 1, 1, 4),
    new PuzzleVertex(0, 1, 4, 3, 0, 8), new PuzzleVertex(0, 0, 1, 3, 2, 8), new PuzzleVertex(0, 1, 2, 3, 2, 8), new PuzzleVertex(1, 2, 4, 3, 2, 8), new PuzzleVertex(2, 2, 4, 3, 2, 8), new PuzzleVertex(3, 2, 4, 3, 2, 8), new PuzzleVertex(0, 1, 4, 3, 4, 8),
    new PuzzleVertex(0, 1, 2, 2, 1, 4), new PuzzleVertex(1, 2, 4, 2, 1, 4),
    new PuzzleVertex(1, 2, 4, 5, 2, 8), new PuzzleVertex(2, 2, 4, 5, 2, 8),
    new PuzzleVertex(1, 1, 4, 3, 0, 4), new PuzzleVertex(1, 2, 4, 3, 1, 4),
    new PuzzleVertex(1, 2, 4, 7, 2, 8),
    new PuzzleVertex(1, 1, 4, 3, 2, 4)
  };

  static int[] LargeTriangleOneOutline = new [] { 1, 13, 11 };
  static int[] LargeTriangleTwoOutline = new [] { 11, 13, 21 };
  /// <summary>
  /// Despite its name, this outline lists four indices, so outline lengths here are not fixed by
  /// piece name.
  /// </summary>
  static int[] MediumTriangleOutline = new [] { 6, 5, 2, 16 };
  static int[] SmallTriangleOneOutline = new [] { 0, 2, 5 };
  static int[] SmallTriangleTwoOutline = new [] { 19, 20, 22 };
  static int[] SquareOutline = new [] { 8, 10, 14, 9 };
  /// <summary>
  /// Five indices. It shares vertices 6 and 16, adjacent in both lists, with the medium outline, so
  /// the two outlines meet along that edge.
  /// </summary>
  static int[] ParallelogramOutline = new [] { 6, 16, 20, 19, 15 };
  static int[][] convexOutlines = new [] 
  {
    LargeTriangleOneOutline,
    LargeTriangleTwoOutline,
    MediumTriangleOutline,
    SmallTriangleOneOutline,
    SmallTriangleTwoOutline,
    SquareOutline,
    ParallelogramOutline
  };

  public Fish005() : base(vertecii, convexOutlines, "fish005")
	{
    // Runs after the base constructor has received the arrays.
    mInvertedParallelogramInHints = true;
  }
}
