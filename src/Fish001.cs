/// <summary>
/// Defines one fixed HardCodedPuzzle from 23 PuzzleVertex entries and seven outlines of indices
/// into them. Both go, with the name "fish001", to a base constructor that accepts a PuzzleVertex
/// array, after which mInvertedParallelogramInHints is set. Every field is static, so each instance
/// passes the same arrays.
/// </summary>
public class Fish001 : HardCodedPuzzle
{
  /// <summary>
  /// Entries are counted from zero across the wrapped lines, so outline indices must stay within 0
  /// to 22. Inserting or removing an entry shifts every later index and silently reshapes the
  /// outlines.
  /// </summary>
  static PuzzleVertex[] vertecii = new PuzzleVertex[]
	{
    new PuzzleVertex(0, 1, 4, 0, 0, 1),
    new PuzzleVertex(0, 1, 2, 0, 1, 4), new PuzzleVertex(2, 2, 4, 1, -1, 2),
    new PuzzleVertex(2, 3, 4, 2, -1, 4), new PuzzleVertex(0, 1, 4, 0, 1, 2),
    new PuzzleVertex(0, 1, 2, 0, 1, 2), new PuzzleVertex(1, 2, 4, 0, 1, 2),
    new PuzzleVertex(2, 2, 4, 0, 1, 2), new PuzzleVertex(2, 2, 4, 1, 0, 2),
    new PuzzleVertex(2, 4, 4, 1, 0, 2), new PuzzleVertex(0, 0, 1, 0, 1, 2),
    new PuzzleVertex(0, 1, 4, 0, 3, 4), new PuzzleVertex(0, 3, 4, 0, 3, 4),
    new PuzzleVertex(2, 2, 4, 1, 2, 4), new PuzzleVertex(1, 2, 4, 1, 2, 4),
    new PuzzleVertex(2, 3, 4, 2, 1, 4), new PuzzleVertex(2, 5, 4, 2, 1, 4),
    new PuzzleVertex(2, 4, 4, 2, 2, 4), new PuzzleVertex(2, 2, 4, 1, 1, 2),
    new PuzzleVertex(1, 3, 4, 3, 1, 4), new PuzzleVertex(2, 3, 4, 3, 1, 4),
    new PuzzleVertex(3, 3, 4, 3, 1, 4), new PuzzleVertex(0, 3, 4, 0, 1, 2)
	};

  static int[] LargeTriangleOneOutline = new [] { 2, 9, 18 };
  static int[] LargeTriangleTwoOutline = new [] { 5, 7, 18 };
  static int[] MediumTriangleOutline = new [] { 19, 15, 21 };
  static int[] SmallTriangleOneOutline = new [] { 0, 1, 4 };
  static int[] SmallTriangleTwoOutline = new [] { 4, 1, 22 };
  static int[] SquareOutline = new [] { 9, 16, 17, 15 };
  static int[] ParallelogramOutline = new [] { 10, 5, 12, 11 };
  /// <summary>
  /// The base receives the pieces in this order. The outline fields must stay declared above this
  /// list, because static initializers run top to bottom.
  /// </summary>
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

  public Fish001() : base(vertecii, convexOutlines, "fish001")
	{
    // While the base constructor runs, this field still holds its earlier value; it changes only
    // here.
    mInvertedParallelogramInHints = true;
  }
}
