/// <summary>
/// Defines one fixed HardCodedPuzzle from 19 PuzzleVertex entries and seven index outlines, passed
/// with "fish007" to the base constructor before mInvertedParallelogramInHints is set. Every array
/// is static, so all instances hand over the same objects.
/// </summary>
public class Fish007 : HardCodedPuzzle
{
  /// <summary>
  /// Indices run from 0 to 18. Vertex 16 belongs to four outlines (both large triangles, the medium
  /// triangle and one small triangle), so it is the most widely shared point here.
  /// </summary>
  static PuzzleVertex[] vertecii = new PuzzleVertex[]
	{
    new PuzzleVertex(2, -1, 4, 0, 0, 1),
    new PuzzleVertex(2, 1, 4, 0, 0, 1), new PuzzleVertex(0, 1, 2, 0, 1, 4),
    new PuzzleVertex(1, 0, 2, 0, 1, 4), new PuzzleVertex(1, 2, 4, 0, 1, 4),
    new PuzzleVertex(1, 1, 2, 0, 1, 4),
    new PuzzleVertex(0, 1, 4, 1, 0, 4), new PuzzleVertex(0, 0, 1, 1, 1, 4),
    new PuzzleVertex(0, 1, 2, 1, 1, 4), new PuzzleVertex(1, 2, 4, 1, 1, 4),
    new PuzzleVertex(1, 1, 2, 1, 1, 4), new PuzzleVertex(3, 2, 4, 1, 1, 4),
    new PuzzleVertex(0, 1, 4, 1, 2, 4), new PuzzleVertex(0, 1, 2, 2, 1, 4),
    new PuzzleVertex(1, 0, 2, 2, 1, 4), new PuzzleVertex(1, 2, 4, 2, 1, 4),
    new PuzzleVertex(1, 1, 2, 2, 1, 4),
    new PuzzleVertex(2, -1, 4, 2, 2, 4), new PuzzleVertex(2, 1, 4, 2, 2, 4)
	};

  static int[] LargeTriangleOneOutline = new [] { 2, 5, 16 };
  static int[] LargeTriangleTwoOutline = new [] { 2, 16, 13 };
  static int[] MediumTriangleOutline = new [] { 5, 11, 16 };
  static int[] SmallTriangleOneOutline = new [] { 14, 16, 18 };
  /// <summary>
  /// Shares vertices 14 and 18 with the other small triangle, so the two outlines meet along that
  /// edge.
  /// </summary>
  static int[] SmallTriangleTwoOutline = new [] { 14, 18, 17 };
  static int[] SquareOutline = new [] { 7, 6, 8, 12 };
  static int[] ParallelogramOutline = new [] { 0, 1, 5, 3 };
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

  public Fish007() : base(vertecii, convexOutlines, "fish007")
	{
    // Set only after the base constructor has run.
    mInvertedParallelogramInHints = true;
  }
}
