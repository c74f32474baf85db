/*
 * Builds the same seven named outlines on fifteen points. It hands them with the key "number1" to
 * HardCodedPuzzle, then sets a point radius of 10 and turns on mInvertedParallelogramInHints.
 */
using UnityEngine;

public class Number1 : HardCodedPuzzle {
  
  private static Vector2[] vertecii = new Vector2[] { new Vector2(180.000000f,0.000000f), new Vector2(120.000000f,60.000000f), new Vector2(240.000000f,60.000000f), new Vector2(60.000000f,120.000000f), new Vector2(180.000000f,120.000000f), new Vector2(0.000000f,180.000000f), new Vector2(120.000000f,180.000000f), new Vector2(240.000000f,180.000000f), new Vector2(60.000000f,240.000000f), new Vector2(180.000000f,240.000000f), new Vector2(120.000000f,300.000000f), new Vector2(240.000000f,300.000000f), new Vector2(180.000000f,360.000000f), new Vector2(120.000000f,420.000000f), new Vector2(240.000000f,420.000000f)};
  /// <summary>
  /// (120, 180), (240, 60), (240, 300): a vertical hypotenuse of 240 and legs of about 169.7
  /// meeting square at point 6, which the next outline also uses.
  /// </summary>
  private static int[] LargeTriangleOneOutline = new int[] {6, 2, 11};
  private static int[] LargeTriangleTwoOutline = new int[] {6, 11, 13};
  private static int[] MediumTriangleOutline = new int[] {13, 11, 14};
  private static int[] SmallTriangleOneOutline = new int[] {3, 1, 6};
  private static int[] SmallTriangleTwoOutline = new int[] {0, 2, 4};
  private static int[] SquareOutline = new int[] {5, 3, 6, 8};
  /// <summary>
  /// (120, 60), (180, 0), (180, 120), (120, 180): two vertical sides of 120 joined by 45-degree
  /// sides of about 84.85.
  /// </summary>
  private static int[] ParallelogramOutline = new int[] {1, 0, 4, 6};
  private static int[][] convexOutlines = new int[][] {
   LargeTriangleOneOutline,
   LargeTriangleTwoOutline,
   MediumTriangleOutline,
   SmallTriangleOneOutline,
   SmallTriangleTwoOutline,
   SquareOutline,
   ParallelogramOutline
  };

  public Number1() : base(vertecii, convexOutlines, "number1") {
      PointRadius = 10;
      mInvertedParallelogramInHints = true;
    }
}
