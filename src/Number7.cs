/*
 * Lays the seven named outlines on nineteen points, most on a 60-unit diagonal grid. It hands them
 * with the key "number7" to HardCodedPuzzle, then sets a point radius of 10 and turns on
 * mInvertedParallelogramInHints.
 */
using UnityEngine;

public class Number7 : HardCodedPuzzle {
  
  private static Vector2[] vertecii = new Vector2[] { new Vector2(145.000000f,0.000000f), new Vector2(85.000000f,60.000000f), new Vector2(205.000000f,60.000000f), new Vector2(325.000000f,60.000000f), new Vector2(445.000000f,60.000000f), new Vector2(25.000000f,120.000000f), new Vector2(145.000000f,120.000000f), new Vector2(265.000000f,120.000000f), new Vector2(385.000000f,120.000000f), new Vector2(205.000000f,180.000000f), new Vector2(325.000000f,180.000000f), new Vector2(145.000000f,240.000000f), new Vector2(265.000000f,240.000000f), new Vector2(85.000000f,300.000000f), new Vector2(205.000000f,300.000000f), new Vector2(145.000000f,360.000000f), new Vector2(0.000000f,385.000000f), new Vector2(85.000000f,385.000000f), new Vector2(170.000000f,385.000000f)};
  private static int[] LargeTriangleOneOutline = new int[] {5, 0, 7};
  private static int[] LargeTriangleTwoOutline = new int[] {2, 4, 10};
  private static int[] MediumTriangleOutline = new int[] {13, 18, 16};
  private static int[] SmallTriangleOneOutline = new int[] {11, 9, 14};
  private static int[] SmallTriangleTwoOutline = new int[] {7, 10, 12};
  /// <summary>
  /// (145, 240), (205, 300), (145, 360), (85, 300): a square turned 45 degrees with sides of about
  /// 84.85.
  /// </summary>
  private static int[] SquareOutline = new int[] {11, 14, 15, 13};
  /// <summary>
  /// (205, 180), (265, 120), (265, 240), (205, 300): vertical sides of 120 joined by 45-degree
  /// sides of about 84.85. Point 14 also belongs to the square and the first small triangle.
  /// </summary>
  private static int[] ParallelogramOutline = new int[] {9, 7, 12, 14};
  private static int[][] convexOutlines = new int[][] {
   LargeTriangleOneOutline,
   LargeTriangleTwoOutline,
   MediumTriangleOutline,
   SmallTriangleOneOutline,
   SmallTriangleTwoOutline,
   SquareOutline,
   ParallelogramOutline,
  };

  public Number7() : base(vertecii, convexOutlines, "number7") {
      PointRadius = 10;
      // Set after the base constructor, so true is the value that remains.
      mInvertedParallelogramInHints = true;
    }
}
