/*
 * Lays the seven named outlines on eighteen points of an 85-unit grid and passes them with the key
 * "number4" to HardCodedPuzzle. It then sets a point radius of 6, with no change to
 * mInvertedParallelogramInHints.
 */
using UnityEngine;

public class Number4 : HardCodedPuzzle {
  
  private static Vector2[] vertecii = new Vector2[] { new Vector2(85.000000f,0.000000f), new Vector2(0.000000f,85.000000f), new Vector2(85.000000f,85.000000f), new Vector2(0.000000f,170.000000f), new Vector2(85.000000f,170.000000f), new Vector2(170.000000f,170.000000f), new Vector2(0.000000f,255.000000f), new Vector2(85.000000f,255.000000f), new Vector2(170.000000f,255.000000f), new Vector2(255.000000f,255.000000f), new Vector2(340.000000f,255.000000f), new Vector2(0.000000f,340.000000f), new Vector2(85.000000f,340.000000f), new Vector2(170.000000f,340.000000f), new Vector2(255.000000f,340.000000f), new Vector2(340.000000f,340.000000f), new Vector2(170.000000f,425.000000f), new Vector2(255.000000f,425.000000f)};
  /// <summary>
  /// (0, 170), (170, 340), (0, 340): legs of 170 meeting square at point 11, with a hypotenuse of
  /// about 240.4.
  /// </summary>
  private static int[] LargeTriangleOneOutline = new int[] {3, 13, 11};
  private static int[] LargeTriangleTwoOutline = new int[] {7, 9, 17};
  private static int[] MediumTriangleOutline = new int[] {3, 2, 7};
  private static int[] SmallTriangleOneOutline = new int[] {5, 9, 8};
  private static int[] SmallTriangleTwoOutline = new int[] {13, 17, 16};
  private static int[] SquareOutline = new int[] {9, 10, 15, 14};
  /// <summary>
  /// (0, 85), (85, 0), (85, 85), (0, 170): vertical sides of 85 at x = 0 and x = 85, joined by
  /// slanted sides of about 120.2.
  /// </summary>
  private static int[] ParallelogramOutline = new int[] {1, 0, 2, 3};
  private static int[][] convexOutlines = new int[][] {
   LargeTriangleOneOutline,
   LargeTriangleTwoOutline,
   MediumTriangleOutline,
   SmallTriangleOneOutline,
   SmallTriangleTwoOutline,
   SquareOutline,
   ParallelogramOutline,
  };

  public Number4() : base(vertecii, convexOutlines, "number4") {
      PointRadius = 6;
    }
}
