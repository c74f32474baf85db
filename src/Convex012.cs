/*
 * Gives HardCodedPuzzle one fixed layout of fifteen Vector2 points and seven outlines of indices
 * into them. These are passed with a name string to the base constructor, and
 * mInvertedParallelogramInHints is set afterwards.
 */
using UnityEngine;

public class Convex012 : HardCodedPuzzle
{
  /// <summary>
  /// Rows of one to five points, 120 apart across and 60 apart down, give the indices 0, 1-2, 3-5,
  /// 6-9 and 10-14. So outline {5, 14, 12} joins (360,120), (480,240) and (240,240).
  /// </summary>
  static Vector2[] vertecii = new []
  {
    new Vector2(240f, 0f),
    new Vector2(180f, 60f), new Vector2(300f, 60f),
    new Vector2(120f, 120f), new Vector2(240f, 120f), new Vector2(360f, 120f),
    new Vector2(60f, 180f), new Vector2(180f, 180f), new Vector2(300f, 180f), new Vector2(420f, 180f),
    new Vector2(0f, 240f), new Vector2(120f, 240f), new Vector2(240f, 240f), new Vector2(360f, 240f), new Vector2(480f, 240f),
  };
	
  static int[] LargeTriangleOneOutline = new [] { 5, 14, 12 };
  static int[] LargeTriangleTwoOutline = new [] { 3, 12, 10 };
  static int[] MediumTriangleOutline = new [] { 4, 5, 12 };
  static int[] SmallTriangleOneOutline = new [] { 4, 12, 7 };
  static int[] SmallTriangleTwoOutline = new [] { 0, 2, 1 };
  static int[] SquareOutline = new [] { 1, 4, 7, 3 };
  static int[] ParallelogramOutline = new [] { 1, 2, 5, 4 };
  /// <summary>
  /// Static initializers run in textual order, so the seven outline fields must stay declared above
  /// this array, or it would be filled with nulls.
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

  public Convex012() : base(vertecii, convexOutlines, "Convex012")
	{
    // Runs only after the base constructor has already received the vertex and outline arrays.
    mInvertedParallelogramInHints = true;
  }
}
