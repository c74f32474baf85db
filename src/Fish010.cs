/*
 * Gives HardCodedPuzzle a fixed layout of 21 Vector2 points and seven index outlines, passed with
 * "fish010" to the base constructor. PointRadius and mInvertedParallelogramInHints are then set.
 */
using UnityEngine;

public class Fish010 : HardCodedPuzzle
{
  /// <summary>
  /// Indices run from 0 to 20 in listed order across the lines. Square {1, 2, 9, 8} uses
  /// (338.92,10.57), (423.77,10.57), (423.77,95.43) and (338.92,95.43), so each side is about
  /// 84.85.
  /// </summary>
  static Vector2[] vertecii = new []
	{
    new Vector2(60f, 0f), new Vector2(338.92f, 10.57f), new Vector2(423.77f, 10.57f),
    new Vector2(120f, 60f), new Vector2(204.855f, 60f), new Vector2(289.71f, 60f),
    new Vector2(60f, 120f), 
    new Vector2(253.875f, 95.43f), new Vector2(338.92f, 95.43f), new Vector2(423.77f, 95.43f), 
    new Vector2(120f, 144.85501f), new Vector2(204.855f, 144.85501f),
    new Vector2(0f, 180f), new Vector2(120f, 180f), new Vector2(169.02f, 180.28f), new Vector2(253.875f, 180.28f), new Vector2(289.02f, 180.28f), new Vector2(338.73f, 180.28f), 
    new Vector2(120f, 229.71f), new Vector2(229.02f, 240.28f), new Vector2(349.02f, 240.28f)
	};
	
  static int[] LargeTriangleOneOutline = new [] { 3, 5, 18 };
  static int[] LargeTriangleTwoOutline = new [] { 14, 1, 17 };
  static int[] MediumTriangleOutline = new [] { 12, 3, 13 };
  static int[] SmallTriangleOneOutline = new [] { 0, 3, 6 };
  static int[] SmallTriangleTwoOutline = new [] { 8, 9, 17 };
  static int[] SquareOutline = new [] { 1, 2, 9, 8 };
  static int[] ParallelogramOutline = new [] { 14, 16, 20, 19 };
  /// <summary>
  /// The outline fields must stay declared above this list, or static initialization would store
  /// nulls in it.
  /// </summary>
  static int[][] convexOutlines = new [] 
  {
    LargeTriangleOneOutline,
    LargeTriangleTwoOutline,
    MediumTriangleOutline,
    SmallTriangleOneOutline,
    SmallTriangleTwoOutline,
    SquareOutline,
    ParallelogramOutline
  };

  public Fish010() : base(vertecii, convexOutlines, "fish010")
  {
    // Both values are assigned only after the base constructor has returned.
    PointRadius = 8;
    mInvertedParallelogramInHints = true;
  }
}
