/*
 * Builds the seven named outlines on twenty-one points and hands them with the key "number3" to
 * HardCodedPuzzle. It then sets a point radius of 6 and turns on mInvertedParallelogramInHints,
 * both after the base constructor has run.
 */
using UnityEngine;

public class Number3 : HardCodedPuzzle {
  
  private static Vector2[] vertecii = new Vector2[] { new Vector2(135.000000f,0.000000f), new Vector2(75.000000f,60.000000f), new Vector2(195.000000f,60.000000f), new Vector2(15.000000f,120.000000f), new Vector2(135.000000f,120.000000f), new Vector2(170.000000f,120.000000f), new Vector2(255.000000f,120.000000f), new Vector2(85.000000f,205.000000f), new Vector2(170.000000f,205.000000f), new Vector2(170.000000f,290.000000f), new Vector2(230.000000f,265.000000f), new Vector2(0.000000f,275.000000f), new Vector2(85.000000f,275.000000f), new Vector2(170.000000f,325.000000f), new Vector2(290.000000f,325.000000f), new Vector2(0.000000f,360.000000f), new Vector2(85.000000f,360.000000f), new Vector2(170.000000f,360.000000f), new Vector2(230.000000f,385.000000f), new Vector2(85.000000f,445.000000f), new Vector2(170.000000f,445.000000f)};
  /// <summary>
  /// (15, 120), (135, 0), (255, 120): a 240 base with the apex 120 above its midpoint.
  /// </summary>
  private static int[] LargeTriangleOneOutline = new int[] {3, 0, 6};
  private static int[] LargeTriangleTwoOutline = new int[] {8, 14, 20};
  private static int[] MediumTriangleOutline = new int[] {15, 12, 19};
  private static int[] SmallTriangleOneOutline = new int[] {7, 8, 9};
  private static int[] SmallTriangleTwoOutline = new int[] {11, 12, 15};
  private static int[] SquareOutline = new int[] {16, 17, 20, 19};
  /// <summary>
  /// (170, 120), (255, 120), (170, 205), (85, 205): horizontal sides of 85 joined by slanted sides.
  /// Point 8 is also a corner of the second large triangle and the first small one.
  /// </summary>
  private static int[] ParallelogramOutline = new int[] {5, 6, 8, 7};
  private static int[][] convexOutlines = new int[][] {
   LargeTriangleOneOutline,
   LargeTriangleTwoOutline,
   MediumTriangleOutline,
   SmallTriangleOneOutline,
   SmallTriangleTwoOutline,
   SquareOutline,
   ParallelogramOutline,
  };

  public Number3() : base(vertecii, convexOutlines, "number3") {
      PointRadius = 6;
      mInvertedParallelogramInHints = true;
    }
}
