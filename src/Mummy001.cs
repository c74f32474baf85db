/*
 * Describes a fixed figure as twenty-eight coordinate points and seven outlines of point indices,
 * five with three corners and two with four. It passes them with the key "mummy001" to
 * HardCodedPuzzle, then sets a point radius of 7.
 */
using UnityEngine;

public class Mummy001 : HardCodedPuzzle {

  private static Vector2[] vertecii = new Vector2[] { new Vector2(86.570000f,0.000000f), new Vector2(171.420000f,0.000000f), new Vector2(53.150000f,84.850000f), new Vector2(86.570000f,84.850000f), new Vector2(138.000000f,84.850000f), new Vector2(171.420000f,84.850000f), new Vector2(222.850000f,84.850000f), new Vector2(193.920000f,114.420000f), new Vector2(53.150000f,169.705000f), new Vector2(138.000000f,169.705000f), new Vector2(109.065000f,199.275000f), new Vector2(193.920000f,199.275000f), new Vector2(53.150000f,254.560000f), new Vector2(24.210000f,284.130000f), new Vector2(60.000000f,284.130000f), new Vector2(109.065000f,284.130000f), new Vector2(180.000000f,284.130000f), new Vector2(193.920000f,284.130000f), new Vector2(168.000000f,296.130000f), new Vector2(60.000000f,344.130000f), new Vector2(120.000000f,344.40002f), new Vector2(108.000000f,356.130000f), new Vector2(0.000000f,404.670000f), new Vector2(60.000000f,404.670000f), new Vector2(168.000000f,416.130000f), new Vector2(60.000000f,464.130000f), new Vector2(108.000000f,476.130000f), new Vector2(228.000000f,476.130000f)};
  /// <summary>
  /// (86.57, 0), (171.42, 0), (171.42, 84.85), (86.57, 84.85): a square of side 84.85, with its
  /// corners in order around the edge.
  /// </summary>
  private static int[] outlineIndexOne = new int[] {0, 1, 5, 3};
  /// <summary>
  /// (53.15, 84.85), (222.85, 84.85), (53.15, 254.56): two legs of about 169.7 meeting square at
  /// point 2.
  /// </summary>
  private static int[] outlineIndexTwo = new int[] {2, 6, 12};
  private static int[] outlineIndexThree = new int[] {13, 7, 17};
  private static int[] outlineIndexFour = new int[] {14, 16, 23};
  private static int[] outlineIndex005 = new int[] {18, 24, 26, 21};
  private static int[] outlineIndex006 = new int[] {19, 25, 22};
  /// <summary>
  /// (168, 416.13), (228, 476.13), (108, 476.13): a 120 base with the apex 60 from its midpoint.
  /// Points 24 and 26 are also corners of outlineIndex005.
  /// </summary>
  private static int[] outlineIndex007 = new int[] {24, 27, 26};
  private static int[][] convexOutlines = new int[][] {
   outlineIndexOne,
   outlineIndexTwo,
   outlineIndexThree,
   outlineIndexFour,
   outlineIndex005,
   outlineIndex006,
   outlineIndex007,
  };

  public Mummy001() : base(vertecii, convexOutlines, "mummy001") {
      PointRadius = 7;
    }
}
