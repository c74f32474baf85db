/// <summary>
/// Defines one fixed HardCodedPuzzle from 19 PuzzleVertex entries and seven index outlines, handed
/// with the name "fish002" to the base constructor before mInvertedParallelogramInHints is set. All
/// arrays are static and shared by every instance.
/// </summary>
public class Fish002 : HardCodedPuzzle
{
  /// <summary>
  /// Indices run from 0 to 18, counted across the wrapped lines. Vertex 4, the second entry on the
  /// third line, appears in four outlines, so changing it moves all four of those shapes.
  /// </summary>
  static PuzzleVertex[] vertecii = new PuzzleVertex[]
	{
    new PuzzleVertex(1, 0, 4, 0, 0, 1), new PuzzleVertex(3, 0, 4, 0, 0, 1),
    new PuzzleVertex(1, 0, 4, 1, 0, 4),
    new PuzzleVertex(1, 0, 2, 1, 0, 4), new PuzzleVertex(3, 0, 4, 1, 0, 4),
    new PuzzleVertex(4, 0, 4, 1, 0, 4), new PuzzleVertex(3, 2, 4, 1, 0, 4), new PuzzleVertex(3, 4, 4, 1, 0, 4),
    new PuzzleVertex(0, 0, 1, 2, 0, 4), new PuzzleVertex(1, 0, 4, 2, 0, 4), new PuzzleVertex(1, 0, 2, 2, 0, 4),
    new PuzzleVertex(3, 0, 4, 2, 0, 4), new PuzzleVertex(1, 0, 1, 2, 0, 4),
    new PuzzleVertex(3, 3, 4, 1, 1, 4), new PuzzleVertex(3, 2, 4, 1, 2, 4),
    new PuzzleVertex(3, 0, 4, 3, 0, 4), new PuzzleVertex(1, 0, 1, 3, 0, 4),
    new PuzzleVertex(5, 0, 4, 3, 0, 4), new PuzzleVertex(3, 1, 4, 1, 1, 4)
	};

  static int[] LargeTriangleOneOutline = new [] { 4, 7, 14 };
  static int[] LargeTriangleTwoOutline = new [] { 4, 17, 15 };
  static int[] MediumTriangleOutline = new [] { 8, 2, 10 };
  static int[] SmallTriangleOneOutline = new [] { 10, 11, 15 };
  static int[] SmallTriangleTwoOutline = new [] { 1, 5, 4 };
  static int[] SquareOutline = new [] { 3, 4, 11, 10 };
  static int[] ParallelogramOutline = new [] { 0, 3, 10, 2 };
  /// <summary>
  /// The outline fields above must keep their place before this list, since static fields
  /// initialize in textual order.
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

  public Fish002() : base(vertecii, convexOutlines, "fish002")
	{
    // Assigned after the base constructor has finished with the arrays.
    mInvertedParallelogramInHints = true;
  }
}
