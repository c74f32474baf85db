/*
 * Lays the seven named outlines on twenty points, mostly on an 85-unit grid, and passes them with
 * the key "number2" to HardCodedPuzzle. It sets a point radius of 6 and leaves
 * mInvertedParallelogramInHints as the base leaves it.
 */
using UnityEngine;

public class Number2 : HardCodedPuzzle {
  
  private static Vector2[] vertecii = new Vector2[] { new Vector2(170.000000f,0.000000f), new Vector2(255.000000f,0.000000f), new Vector2(315.000000f,37.500000f), new Vector2(85.000000f,85.000000f), new Vector2(170.000000f,85.000000f), new Vector2(255.000000f,85.000000f), new Vector2(255.000000f,120.000000f), new Vector2(375.000000f,120.000000f), new Vector2(255.000000f,155.000000f), new Vector2(315.000000f,180.000000f), new Vector2(170.000000f,240.000000f), new Vector2(255.000000f,240.000000f), new Vector2(85.000000f,325.000000f), new Vector2(170.000000f,325.000000f), new Vector2(255.000000f,325.000000f), new Vector2(340.000000f,325.000000f), new Vector2(0.000000f,410.000000f), new Vector2(85.000000f,410.000000f), new Vector2(170.000000f,410.000000f), new Vector2(255.000000f,410.000000f)};
  private static int[] LargeTriangleOneOutline = new int[] {16, 10, 18};
  /// <summary>
  /// (255, 0), (375, 120), (255, 240): a vertical hypotenuse of 240 with the right angle at point
  /// 7.
  /// </summary>
  private static int[] LargeTriangleTwoOutline = new int[] {1, 7, 11};
  private static int[] MediumTriangleOutline = new int[] {13, 15, 19};
  private static int[] SmallTriangleOneOutline = new int[] {13, 19, 18};
  private static int[] SmallTriangleTwoOutline = new int[] {3, 0, 4};
  private static int[] SquareOutline = new int[] {0, 1, 5, 4};
  /// <summary>
  /// (170, 240), (255, 155), (255, 240), (170, 325): two vertical sides of 85 joined by slanted
  /// sides of about 120.2. The square above it, by contrast, is axis-aligned with side 85.
  /// </summary>
  private static int[] ParallelogramOutline = new int[] {10, 8, 11, 13};
  private static int[][] convexOutlines = new int[][] {
   LargeTriangleOneOutline,
   LargeTriangleTwoOutline,
   MediumTriangleOutline,
   SmallTriangleOneOutline,
   SmallTriangleTwoOutline,
   SquareOutline,
   ParallelogramOutline,
  };

  public Number2() : base(vertecii, convexOutlines, "number2") {
      PointRadius = 6;
    }
}
