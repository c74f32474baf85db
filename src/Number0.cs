/*
 * Places seven outlines on sixteen points set on a 60-unit grid: two large, one medium and two
 * small triangles, a square and a parallelogram. It passes them with the key "number0" to
 * HardCodedPuzzle, then sets a point radius of 6 and turns on mInvertedParallelogramInHints.
 */
using UnityEngine;

public class Number0 : HardCodedPuzzle {
  
  private static Vector2[] vertecii = new Vector2[] { new Vector2(180.000000f,0.000000f), new Vector2(120.000000f,60.000000f), new Vector2(240.000000f,60.000000f), new Vector2(60.000000f,120.000000f), new Vector2(180.000000f,120.000000f), new Vector2(0.000000f,180.000000f), new Vector2(120.000000f,180.000000f), new Vector2(240.000000f,180.000000f), new Vector2(60.000000f,240.000000f), new Vector2(180.000000f,240.000000f), new Vector2(0.000000f,300.000000f), new Vector2(120.000000f,300.000000f), new Vector2(240.000000f,300.000000f), new Vector2(60.000000f,360.000000f), new Vector2(180.000000f,360.000000f), new Vector2(120.000000f,420.000000f)};
  private static int[] LargeTriangleOneOutline = new int[] {10, 12, 15};
  private static int[] LargeTriangleTwoOutline = new int[] {5, 1, 11};
  private static int[] MediumTriangleOutline = new int[] {11, 7, 12};
  private static int[] SmallTriangleOneOutline = new int[] {5, 8, 10};
  private static int[] SmallTriangleTwoOutline = new int[] {10, 8, 11};
  /// <summary>
  /// (120, 60), (180, 0), (240, 60), (180, 120): a square turned 45 degrees, each side sqrt(60^2 +
  /// 60^2), about 84.85.
  /// </summary>
  private static int[] SquareOutline = new int[] {1, 0, 2, 4};
  private static int[] ParallelogramOutline = new int[] {4, 2, 7, 9};
  private static int[][] convexOutlines = new int[][] {
   LargeTriangleOneOutline,
   LargeTriangleTwoOutline,
   MediumTriangleOutline,
   SmallTriangleOneOutline,
   SmallTriangleTwoOutline,
   SquareOutline,
   ParallelogramOutline,
  };

  public Number0() : base(vertecii, convexOutlines, "number0") {
      PointRadius = 6;
      // Both assignments run after the base constructor, so they override whatever it set for
      // these inherited members.
      mInvertedParallelogramInHints = true;
    }
}
