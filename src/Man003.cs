/*
 * Lays out a fixed figure from twenty-three coordinate points and seven index outlines, five with
 * three corners and two with four. It passes them with the key "man003" to HardCodedPuzzle, then
 * sets the point radius to 8.
 */
using UnityEngine;

public class Man003 : HardCodedPuzzle {

  private static Vector2[] vertecii = new Vector2[] { new Vector2(14.200000f,0.000000f), new Vector2(99.050000f,0.000000f), new Vector2(182.910000f,0.000000f), new Vector2(14.200000f,84.449997f), new Vector2(99.050000f,84.449997f), new Vector2(183.910000f,84.449997f), new Vector2(268.760000f,84.449997f), new Vector2(212.320000f,141.080000f), new Vector2(99.050000f,169.700000f), new Vector2(183.905000f,170.005000f), new Vector2(127.470000f,226.935000f), new Vector2(212.320000f,227.93f), new Vector2(99.050000f,255.560000f), new Vector2(0.000000f,270.740000f), new Vector2(85.240000f,270.740000f), new Vector2(42.620000f,312.780000f), new Vector2(127.470000f,312.790000f), new Vector2(212.320000f,312.790000f), new Vector2(297.170000f,312.790000f), new Vector2(0.000000f,355.210000f), new Vector2(152.320000f,373.330000f), new Vector2(212.320000f,397.640000f), new Vector2(212.320000f,432.790000f)};
  /// <summary>
  /// Index 4, (99.05, 84.45), appears in this outline and the next two, so moving that point moves
  /// a corner of three shapes at once.
  /// </summary>
  private static int[] outlineIndexOne = new int[] {0, 4, 8, 3};
  private static int[] outlineIndexTwo = new int[] {1, 2, 5, 4};
  private static int[] outlineIndexThree = new int[] {4, 6, 12};
  private static int[] outlineIndexFour = new int[] {7, 17, 15};
  private static int[] outlineIndex005 = new int[] {13, 14, 19};
  private static int[] outlineIndex006 = new int[] {11, 18, 21};
  private static int[] outlineIndex007 = new int[] {17, 22, 20};
  private static int[][] convexOutlines = new int[][] {
   outlineIndexOne,
   outlineIndexTwo,
   outlineIndexThree,
   outlineIndexFour,
   outlineIndex005,
   outlineIndex006,
   outlineIndex007,
  };

  public Man003() : base(vertecii, convexOutlines, "man003") {
      // Assigned after the base constructor has run, so 8 is the value that stays.
      PointRadius = 8;
    }
}
