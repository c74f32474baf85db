/*
 * Builds the seven named outlines on eighteen points of an 85-unit grid. It passes them with the
 * key "number5" to HardCodedPuzzle, then sets a point radius of 6 and turns on
 * mInvertedParallelogramInHints.
 */
using UnityEngine;

public class Number5 : HardCodedPuzzle {
  
  private static Vector2[] vertecii = new Vector2[] { new Vector2(0.000000f,0.000000f), new Vector2(85.000000f,0.000000f), new Vector2(170.000000f,0.000000f), new Vector2(255.000000f,0.000000f), new Vector2(0.000000f,85.000000f), new Vector2(85.000000f,85.000000f), new Vector2(170.000000f,85.000000f), new Vector2(0.000000f,170.000000f), new Vector2(85.000000f,170.000000f), new Vector2(170.000000f,170.000000f), new Vector2(0.000000f,255.000000f), new Vector2(85.000000f,255.000000f), new Vector2(170.000000f,255.000000f), new Vector2(0.000000f,340.000000f), new Vector2(85.000000f,340.000000f), new Vector2(170.000000f,340.000000f), new Vector2(0.000000f,425.000000f), new Vector2(85.000000f,425.000000f)};
  /// <summary>
  /// (0, 0), (170, 0), (0, 170): legs of 170 with the right angle at point 0. Point 7 is also a
  /// corner of three other outlines.
  /// </summary>
  private static int[] LargeTriangleOneOutline = new int[] {0, 2, 7};
  private static int[] LargeTriangleTwoOutline = new int[] {7, 9, 15};
  private static int[] MediumTriangleOutline = new int[] {11, 15, 17};
  private static int[] SmallTriangleOneOutline = new int[] {5, 8, 7};
  private static int[] SmallTriangleTwoOutline = new int[] {7, 11, 10};
  private static int[] SquareOutline = new int[] {13, 14, 17, 16};
  /// <summary>
  /// (170, 0), (255, 0), (170, 85), (85, 85): horizontal sides of 85 joined by slanted sides of
  /// about 120.2.
  /// </summary>
  private static int[] ParallelogramOutline = new int[] {2, 3, 6, 5};
  private static int[][] convexOutlines = new int[][] {
    LargeTriangleOneOutline,
    LargeTriangleTwoOutline,
    MediumTriangleOutline,
    SmallTriangleOneOutline,
    SmallTriangleTwoOutline,
    SquareOutline,
    ParallelogramOutline
  };

  public Number5() : base(vertecii, convexOutlines, "number5") {
      PointRadius = 6;
      mInvertedParallelogramInHints = true;
    }
}
