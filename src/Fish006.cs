/// <summary>
/// Defines one fixed HardCodedPuzzle from 20 PuzzleVertex entries and seven index outlines, passed
/// with "fish006" to the base constructor; mInvertedParallelogramInHints is then set. All fields
/// are static and shared across instances.
/// </summary>
public class Fish006 : HardCodedPuzzle
{
  /// <summary>
  /// Indices run from 0 to 18 by position across the wrapped lines. Vertex 10 appears in both large
  /// triangles and the square, so moving it changes all three.
  /// </summary>
  static PuzzleVertex[] vertecii = new PuzzleVertex[]
	{
    new PuzzleVertex(0, 1, 2, 0, 0, 1), new PuzzleVertex(1, 2, 4, 0, 0, 1),
    new PuzzleVertex(1, 1, 2, 0, 0, 1), new PuzzleVertex(0, 0, 1, 1, 0, 4),
    new PuzzleVertex(1, 0, 4, 1, 0, 4), new PuzzleVertex(1, 2, 4, 1, 0, 4),
    new PuzzleVertex(1, 1, 2, 1, 0, 4),
    new PuzzleVertex(2, 1, 4, 2, -1, 4),
    new PuzzleVertex(1, 0, 4, 1, 0, 2), new PuzzleVertex(1, 0, 2, 1, 0, 2),
    new PuzzleVertex(1, 1, 2, 1, 0, 2), new PuzzleVertex(3, 2, 4, 1, 0, 2),
    new PuzzleVertex(2, 1, 4, 2, 1, 4), new PuzzleVertex(0, 0, 1, 3, 0, 4),
    new PuzzleVertex(1, 0, 4, 3, 0, 4), new PuzzleVertex(1, 2, 4, 3, 0, 4),
    new PuzzleVertex(1, 1, 2, 3, 0, 4), new PuzzleVertex(0, 1, 2, 1, 0, 1),
    new PuzzleVertex(1, 2, 4, 1, 0, 1), new PuzzleVertex(1, 1, 2, 1, 0, 1)
	};

  static int[] LargeTriangleOneOutline = new [] { 0, 2, 10 };
  static int[] LargeTriangleTwoOutline = new [] { 17, 10, 19 };
  static int[] MediumTriangleOutline = new [] { 6, 11, 16 };
  static int[] SmallTriangleOneOutline = new [] { 3, 4, 8 };
  /// <summary>
  /// Shares vertices 4 and 8 with the other small triangle, so the two outlines meet along the edge
  /// between those points.
  /// </summary>
  static int[] SmallTriangleTwoOutline = new [] { 4, 9, 8 };
  static int[] SquareOutline = new [] { 9, 7, 10, 12 };
  static int[] ParallelogramOutline = new [] { 8, 9, 14, 13 };
  /// <summary>
  /// The outline fields must stay declared above this list, since static initializers run in
  /// textual order.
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

  public Fish006() : base(vertecii, convexOutlines, "fish006")
	{
    // Assigned after the base constructor has finished.
    mInvertedParallelogramInHints = true;
  }
}
