/*
 * Builds a fixed figure from twenty-five coordinate points and seven outlines of point indices,
 * five with three corners and two with four. It hands them with the key "man004" to
 * HardCodedPuzzle, then sets a point radius of 8.
 */
using UnityEngine;

public class Man004 : HardCodedPuzzle {
  
  private static Vector2[] vertecii = new Vector2[] { new Vector2(268.170000f,0.000000f), new Vector2(353.020000f,0.000000f), new Vector2(205.290000f,84.860001f), new Vector2(268.170000f,84.860001f), new Vector2(325.290000f,84.860001f), new Vector2(353.020000f,84.860001f), new Vector2(445.29f,84.860001f), new Vector2(268.860000f,148.860000f), new Vector2(385.29f,148.860000f), new Vector2(59.460000f,208.860000f), new Vector2(208.85999f,208.860000f), new Vector2(325.290000f,204.860000f), new Vector2(0.000000f,268.860000f), new Vector2(64.000000f,268.860000f), new Vector2(120.000000f,268.860000f), new Vector2(148.860000f,268.860000f), new Vector2(233.710000f,268.860000f), new Vector2(268.170000f,268.860000f), new Vector2(388.859980f,268.860000f), new Vector2(328.160000f,328.860000f), new Vector2(385.29f,328.860000f), new Vector2(448.170000f,328.860000f), new Vector2(505.29f,328.860000f), new Vector2(148.860000f,353.710000f), new Vector2(445.84f,388.859980f)};
  private static int[] outlineIndexOne = new int[] {0, 1, 5, 3};
  /// <summary>
  /// {2, 6, 11} gives (205.29, 84.86), (445.29, 84.86) and (325.29, 204.86). That is a base 240
  /// wide with the apex 120 off its midpoint, a right isosceles triangle.
  /// </summary>
  private static int[] outlineIndexTwo = new int[] {2, 6, 11};
  private static int[] outlineIndexThree = new int[] {7, 18, 15};
  private static int[] outlineIndexFour = new int[] {9, 14, 12};
  /// <summary>
  /// (64, 268.86), (233.71, 268.86), (148.86, 353.71): a 169.71 base with the apex 84.85 from its
  /// midpoint, a smaller right isosceles triangle.
  /// </summary>
  private static int[] outlineIndex005 = new int[] {13, 16, 23};
  private static int[] outlineIndex006 = new int[] {17, 18, 21, 19};
  private static int[] outlineIndex007 = new int[] {20, 22, 24};
  private static int[][] convexOutlines = new int[][] {
   outlineIndexOne,
   outlineIndexTwo,
   outlineIndexThree,
   outlineIndexFour,
   outlineIndex005,
   outlineIndex006,
   outlineIndex007,
  };

  public Man004() : base(vertecii, convexOutlines, "man004") {
      PointRadius = 8;
    }
}
