/*
 * Describes a fixed figure as twenty-seven coordinate points and seven outlines that name corners
 * by index, two with four corners and five with three. It hands them, with the key "man002", to
 * HardCodedPuzzle and then sets a point radius of 4.
 */
using UnityEngine;

public class Man002 : HardCodedPuzzle {

  private static Vector2[] vertecii = new Vector2[] { new Vector2(282.540000f,0.000000f), new Vector2(367.400000f,0.000000f), new Vector2(282.540000f,84.449997f), new Vector2(367.400000f,84.449997f), new Vector2(181.830000f,84.449997f), new Vector2(301.825f,84.449997f), new Vector2(421.819970f,84.449997f), new Vector2(247.470000f,150.410000f), new Vector2(361.820000f,144.655000f), new Vector2(187.470000f,204.860000f), new Vector2(301.820000f,204.860000f), new Vector2(127.470000f,270.410000f), new Vector2(212.320000f,270.410000f), new Vector2(247.470000f,270.410000f), new Vector2(267.160000f,270.410000f), new Vector2(367.470000f,270.410000f), new Vector2(387.160000f,270.410000f), new Vector2(0.000000f,313.220000f), new Vector2(85.240000f,313.220000f), new Vector2(327.160000f,330.27502f), new Vector2(42.620000f,355.260000f), new Vector2(127.470000f,355.260000f), new Vector2(344.730000f,347.790000f), new Vector2(0.000000f,397.690000f), new Vector2(387.160000f,390.140000f), new Vector2(345.120000f,433.030000f), new Vector2(429.580000f,432.650000f)};
  /// <summary>
  /// Corners are listed in order around the edge: (282.54, 0), (367.4, 0), (367.4, 84.45), (282.54,
  /// 84.45). Writing 0, 1, 2, 3 instead would join opposite corners and trace a crossed shape.
  /// </summary>
  private static int[] outlineIndexOne = new int[] {0, 1, 3, 2};
  private static int[] outlineIndexTwo = new int[] {4, 6, 10};
  private static int[] outlineIndexThree = new int[] {7, 15, 11};
  private static int[] outlineIndexFour = new int[] {11, 12, 21, 20};
  private static int[] outlineIndex005 = new int[] {17, 18, 23};
  private static int[] outlineIndex006 = new int[] {14, 16, 24};
  private static int[] outlineIndex007 = new int[] {22, 26, 25};
  /// <summary>
  /// Every Man002 instance passes these same static arrays to the base, since nothing here copies
  /// them.
  /// </summary>
  private static int[][] convexOutlines = new int[][] {
   outlineIndexOne,
   outlineIndexTwo,
   outlineIndexThree,
   outlineIndexFour,
   outlineIndex005,
   outlineIndex006,
   outlineIndex007,
  };

  public Man002() : base(vertecii, convexOutlines, "man002") {
      PointRadius = 4;
    }
}
