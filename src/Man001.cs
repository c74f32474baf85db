/*
 * Describes a fixed figure as twenty-three coordinate points and seven outlines that pick corners
 * from them by index, five with three corners and two with four. The constructor passes points,
 * outlines and the key "man001" to HardCodedPuzzle, then sets the point radius.
 */
using UnityEngine;

public class Man001 : HardCodedPuzzle {

  private static Vector2[] vertecii = new Vector2[] { new Vector2(0.0f,29.580000f), new Vector2(84.470000f,29.580000f), new Vector2(127.280000f,29.580000f), new Vector2(211.750000f,29.580000f), new Vector2(339.420000f,1.520000f), new Vector2(84.470000f,71.820000f), new Vector2(169.710000f,71.820000f), new Vector2(279.420000f,61.519997f), new Vector2(399.420000f,61.520000f), new Vector2(84.470000f,114.430000f), new Vector2(212.130000f,114.430000f), new Vector2(219.420000f,121.520000f), new Vector2(339.420000f,121.520000f), new Vector2(459.420000f,121.520000f), new Vector2(84.470000f,156.670000f), new Vector2(169.710000f,156.670000f), new Vector2(254.565000f,156.670000f), new Vector2(279.420000f,181.520000f), new Vector2(399.420000f,181.520000f), new Vector2(169.710000f,241.520000f), new Vector2(254.565000f,241.520000f), new Vector2(339.420000f,241.520000f), new Vector2(459.420000f,241.520000f)};
  /// <summary>
  /// Each value is a position in vertecii: {0, 1, 9} takes (0, 29.58), (84.47, 29.58) and (84.47,
  /// 114.43), a triangle whose corner at point 1 is square.
  /// </summary>
  private static int[] outlineIndexOne = new int[] {0, 1, 9};
  private static int[] outlineIndexTwo = new int[] {5, 15, 19, 14};
  private static int[] outlineIndexThree = new int[] {2, 3, 10};
  private static int[] outlineIndexFour = new int[] {6, 21, 19};
  private static int[] outlineIndex005 = new int[] {11, 4, 21};
  private static int[] outlineIndex006 = new int[] {8, 13, 18, 12};
  private static int[] outlineIndex007 = new int[] {12, 22, 21};
  private static int[][] convexOutlines = new int[][] {
   outlineIndexOne,
   outlineIndexTwo,
   outlineIndexThree,
   outlineIndexFour,
   outlineIndex005,
   outlineIndex006,
   outlineIndex007,
  };

  public Man001() : base(vertecii, convexOutlines, "man001") {
      // The constructor body runs after the base constructor, so this 4 replaces whatever radius
      // the base set.
      PointRadius = 4;
    }
}
