/*
 * Gives HardCodedPuzzle a fixed layout of seventeen Vector2 points and seven index outlines,
 * passed with "fish012" to the base constructor. PointRadius and mInvertedParallelogramInHints are
 * then set.
 */
using UnityEngine;

public class Fish012 : HardCodedPuzzle
{
  /// <summary>
  /// Entry 16 (264.85,0) is listed last despite lying on the top row, so indices reflect listing
  /// order only.
  /// </summary>
  static Vector2[] vertecii = new []
	{
    new Vector2(180f, 0f),new Vector2(349.71f, 0f),
    new Vector2(0f, 60f), new Vector2(120f, 60f), new Vector2(240f, 60f), new Vector2(264.85498f, 84.85f), new Vector2(349.71f, 84.85f), new Vector2(434.56f, 84.85f),
    new Vector2(60f, 120f), new Vector2(180f, 120f), new Vector2(300f, 120f), new Vector2(349.71f, 169.71f),
    new Vector2(120f, 180f), new Vector2(240f, 180f), new Vector2(360f, 180f), 
    new Vector2(60f, 240f),
    new Vector2(264.85498f, 0f)
	};
	
  static int[] LargeTriangleOneOutline = new [] { 0, 1, 11 };
  static int[] LargeTriangleTwoOutline = new [] { 12, 4, 14 };
  static int[] MediumTriangleOutline = new [] { 1, 7, 11 };
  static int[] SmallTriangleOneOutline = new [] { 3, 9, 12 };
  static int[] SmallTriangleTwoOutline = new [] { 2, 3, 8 };
  /// <summary>
  /// Joins (180,0), (240,60), (180,120) and (120,60), a square standing on a corner with both
  /// diagonals 120 long.
  /// </summary>
  static int[] SquareOutline = new [] { 0, 4, 9, 3 };
  static int[] ParallelogramOutline = new [] { 8, 3, 12, 15 };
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

  public Fish012() : base(vertecii, convexOutlines, "fish012")
  {
    // Assigned after the base constructor, so that constructor runs before this value is set.
    PointRadius = 6;
    mInvertedParallelogramInHints = true;
  }
}
