/// <summary>
/// Defines one fixed HardCodedPuzzle from 18 PuzzleVertex entries, three of which take an extra
/// float, plus seven index outlines, all passed with "fish004" to the base constructor.
/// mInvertedParallelogramInHints is set afterwards. The float field must initialize before the
/// vertex table that reads it.
/// </summary>
public class Fish004 : HardCodedPuzzle
{
  /// <summary>
  /// Passed as a seventh argument to vertices 14, 15 and 16 only. It sits above vertecii because
  /// static initializers run in textual order; placed below, it would still read 0 when those
  /// vertices are built.
  /// </summary>
  static float c = -0.145f;

	/// <summary>
	/// Entry 14 repeats the integer arguments of entry 11 and adds c, so the two stay distinct
	/// vertices. The outline {14, 15, 16} is built solely from the c entries.
	/// </summary>
	static PuzzleVertex[] vertecii = new PuzzleVertex[]
	{
    new PuzzleVertex(0, 3, 4, 0, 0, 1),
    new PuzzleVertex(0, 1, 2, 0, 1, 4), new PuzzleVertex(0, 3, 4, 0, 1, 2),
    new PuzzleVertex(0, 5, 4, 0, 1, 2), new PuzzleVertex(0, 7, 4, 0, 1, 2),
    new PuzzleVertex(0, 0, 1, 0, 3, 4), new PuzzleVertex(0, 1, 2, 0, 3, 4),
    new PuzzleVertex(0, 1, 1, 0, 3, 4), new PuzzleVertex(0, 6, 4, 0, 3, 4),
    new PuzzleVertex(0, 2, 1, 0, 3, 4), new PuzzleVertex(0, 3, 4, 0, 1, 1),
    new PuzzleVertex(0, 5, 4, 0, 1, 1), new PuzzleVertex(0, 7, 4, 0, 1, 1),
    new PuzzleVertex(0, 9, 4, 0, 1, 1),
    new PuzzleVertex(0, 5, 4, 0, 1, 1, c), new PuzzleVertex(1, 5, 4, 0, 1, 1, c),
    new PuzzleVertex(0, 5, 4, 1, 4, 4, c),
    new PuzzleVertex(0, 1, 4, 0, 1, 2)
  };

  static int[] LargeTriangleOneOutline = new [] { 2, 4, 11 };
  static int[] LargeTriangleTwoOutline = new [] { 11, 4, 13 };
  static int[] MediumTriangleOutline = new [] { 1, 6, 5 };
  static int[] SmallTriangleOneOutline = new [] { 14, 15, 16 };
  static int[] SmallTriangleTwoOutline = new [] { 10, 7, 11 };
  static int[] SquareOutline = new [] { 2, 7, 10, 6 };
  static int[] ParallelogramOutline = new [] { 1, 0, 2, 6 };
  /// <summary>
  /// Keep the outline fields above this list, or it would capture nulls during static
  /// initialization.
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

  public Fish004() : base(vertecii, convexOutlines, "fish004")
	{
    // Set only after the base constructor has returned.
    mInvertedParallelogramInHints = true;
  }
}
