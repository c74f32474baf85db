/*
 * Places the seven named outlines on twenty points and passes them with the key "number6" to
 * HardCodedPuzzle. It then sets a point radius of 10 and leaves mInvertedParallelogramInHints
 * untouched.
 */
using UnityEngine;

public class Number6 : HardCodedPuzzle {

  private static Vector2[] vertecii = new Vector2[] { new Vector2(120.000000f,0.000000f), new Vector2(205.000000f,0.000000f), new Vector2(60.000000f,60.000000f), new Vector2(120.000000f,85.000000f), new Vector2(0.000000f,120.000000f), new Vector2(120.000000f,120.000000f), new Vector2(194.000000f,145.000000f), new Vector2(0.000000f,205.000000f), new Vector2(60.000000f,180.000000f), new Vector2(85.000000f,205.000000f), new Vector2(135.000000f,205.000000f), new Vector2(170.000000f,205.000000f), new Vector2(255.000000f,205.000000f), new Vector2(120.000000f,240.000000f), new Vector2(0.000000f,290.000000f), new Vector2(85.000000f,290.000000f), new Vector2(170.000000f,290.000000f), new Vector2(255.000000f,290.000000f), new Vector2(85.000000f,375.000000f), new Vector2(170.000000f,375.000000f)};
  /// <summary>
  /// (0, 120), (120, 0), (120, 240): a vertical side of 240 with the right angle at point 4, which
  /// the second large triangle shares.
  /// </summary>
  private static int[] LargeTriangleOneOutline = new int[] {4, 0, 13};
  private static int[] LargeTriangleTwoOutline = new int[] {4, 16, 14};
  private static int[] MediumTriangleOutline = new int[] {15, 17, 19};
  private static int[] SmallTriangleOneOutline = new int[] {10, 6, 12};
  private static int[] SmallTriangleTwoOutline = new int[] {0, 1, 3};
  /// <summary>
  /// (170, 205), (255, 205), (255, 290), (170, 290): an 85 square. Its points 12, 16 and 17 also
  /// serve the first small, second large and medium triangles.
  /// </summary>
  private static int[] SquareOutline = new int[] {11, 12, 17, 16};
  private static int[] ParallelogramOutline = new int[] {14, 15, 19, 18};
  private static int[][] convexOutlines = new int[][] {
   LargeTriangleOneOutline,
   LargeTriangleTwoOutline,
   MediumTriangleOutline,
   SmallTriangleOneOutline,
   SmallTriangleTwoOutline,
   SquareOutline,
   ParallelogramOutline,
  };

  public Number6() : base(vertecii, convexOutlines, "number6") {
      PointRadius = 10;
    }
}
