/// <summary>
/// Defines one fixed HardCodedPuzzle from 16 PuzzleVertex entries and seven index outlines, passed
/// with "fish008" to the base constructor. All arrays are static and shared by every instance.
/// </summary>
public class Fish008 : HardCodedPuzzle
{
  /// <summary>
  /// Indices run from 0 to 15. Vertex 8 appears in four outlines: both large triangles, one small
  /// triangle and the square.
  /// </summary>
  static PuzzleVertex[] vertecii = new PuzzleVertex[]
	{
    new PuzzleVertex(3, 0, 4, 0, 0, 1),
    new PuzzleVertex(0, 0, 1, 1, 0, 4), new PuzzleVertex(1, 0, 2, 1, 0, 4),
    new PuzzleVertex(3, 0, 4, 1, 0, 4), new PuzzleVertex(1, 0, 1, 1, 0, 4),
    new PuzzleVertex(0, 0, 1, 1, 0, 2), new PuzzleVertex(1, 0, 4, 1, 0, 2),
    new PuzzleVertex(1, 0, 2, 1, 0, 2), new PuzzleVertex(3, 0, 4, 1, 0, 2),
    new PuzzleVertex(1, 0, 1, 1, 0, 2), new PuzzleVertex(5, 0, 4, 1, 0, 2),
    new PuzzleVertex(0, 0, 1, 3, 0, 4), new PuzzleVertex(1, 0, 2, 3, 0, 4),
    new PuzzleVertex(3, 0, 4, 3, 0, 4), new PuzzleVertex(1, 0, 1, 3, 0, 4),
    new PuzzleVertex(3, 0, 4, 1, 0, 1)
	};

	static int[] LargeTriangleOneOutline = new [] { 0, 10, 8 };
  /// <summary>
  /// Both large triangles contain vertices 8 and 10, so they share the edge between those points.
  /// </summary>
  static int[] LargeTriangleTwoOutline = new [] { 8, 10, 15 };
  static int[] MediumTriangleOutline = new [] { 1, 6, 11 };
  static int[] SmallTriangleOneOutline = new [] { 2, 7, 6 };
  static int[] SmallTriangleTwoOutline = new [] { 7, 8, 13 };
  static int[] SquareOutline = new [] { 2, 3, 8, 7 };
  static int[] ParallelogramOutline = new [] { 6, 7, 13, 12 };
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
  /// The body assigns nothing, so mInvertedParallelogramInHints keeps the base's value.
  /// </summary>
  public Fish008() : base(vertecii, convexOutlines, "fish008")
	{
  }
}
