/// <summary>
/// Defines one fixed HardCodedPuzzle from 19 PuzzleVertex entries and seven outlines of indices
/// into them, passed with the name "fish003" to the base constructor. All of them are static, so
/// every instance shares the same arrays.
/// </summary>
public class Fish003 : HardCodedPuzzle
{
  /// <summary>
  /// Indices run from 0 to 18 by position. Vertex 6 is used by four outlines (medium triangle, one
  /// small triangle, square and parallelogram), so editing it affects all four.
  /// </summary>
  static PuzzleVertex[] vertecii = new PuzzleVertex[]
	{
    new PuzzleVertex(2, 0, 4, 0, 0, 1), new PuzzleVertex(0, 0, 1, 1, 0, 8),
    new PuzzleVertex(1, 0, 2, 1, 0, 8),
    new PuzzleVertex(1, 0, 2, 1, 0, 4), new PuzzleVertex(3, 0, 4, 1, 0, 4),
    new PuzzleVertex(0, 0, 1, 3, 0, 8), new PuzzleVertex(1, 0, 4, 3, 0, 8), new PuzzleVertex(1, 0, 2, 3, 0, 8),
    new PuzzleVertex(1, 0, 2, 1, 0, 2), new PuzzleVertex(3, 0, 4, 1, 0, 2),
    new PuzzleVertex(1, 0, 1, 1, 0, 2),
    new PuzzleVertex(0, 0, 1, 5, 0, 8), new PuzzleVertex(1, 0, 4, 5, 0, 8),
    new PuzzleVertex(1, 0, 2, 5, 0, 8),
    new PuzzleVertex(1, 0, 2, 3, 0, 4), new PuzzleVertex(3, 0, 4, 3, 0, 4),
    new PuzzleVertex(0, 0, 1, 7, 0, 8), new PuzzleVertex(1, 0, 2, 7, 0, 8),
    new PuzzleVertex(1, 0, 2, 1, 0, 1)
	};

  /// <summary>
  /// The two large triangles both contain vertices 8 and 10, so they share the edge between them;
  /// changing either point alters both outlines.
  /// </summary>
  static int[] LargeTriangleOneOutline = new [] { 0, 10, 8 };
  static int[] LargeTriangleTwoOutline = new [] { 8, 10, 18 };
  static int[] MediumTriangleOutline = new [] { 1, 6, 11 };
  static int[] SmallTriangleOneOutline = new [] { 6, 2, 7 };
  static int[] SmallTriangleTwoOutline = new [] { 12, 13, 17 };
  static int[] SquareOutline = new [] { 6, 7, 13, 12 };
  static int[] ParallelogramOutline = new [] { 11, 6, 12, 16 };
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

  /// <summary>
  /// The body sets nothing, so mInvertedParallelogramInHints stays as the base leaves it.
  /// </summary>
  public Fish003() : base(vertecii, convexOutlines, "fish003")
	{
  }
}
