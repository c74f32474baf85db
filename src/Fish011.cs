/*
 * Gives HardCodedPuzzle a fixed layout of 21 Vector2 points and seven index outlines, passed with
 * "fish011" to the base constructor, then sets PointRadius. mInvertedParallelogramInHints is not
 * assigned here.
 */
using UnityEngine;

public class Fish011 : HardCodedPuzzle
{
  /// <summary>
  /// Indices follow listing order, not position: entry 20 (289.71,75.38) comes last although it
  /// lies near the top. Appending keeps existing outline indices valid.
  /// </summary>
  static Vector2[] vertecii = new []
	{
    new Vector2(60f, 0f), new Vector2(229.71f, 14.94f),
    new Vector2(60.38f, 85.24f), new Vector2(144.85f, 85.24f), new Vector2(229.71f, 85.24f),
    new Vector2(0f, 145.24f), new Vector2(120f, 145.24f), new Vector2(229.71f, 127.47f), new Vector2(349.71f, 134.94f),
    new Vector2(145.045f, 170.09f), new Vector2(229.71f, 170.09f), new Vector2(289.71f, 194.94f), new Vector2(409.71f, 194.94f), new Vector2(529.71f, 194.94f),
    new Vector2(229.71f, 254.94f), new Vector2(349.71f, 254.94f), new Vector2(469.71f, 254.94f),
    new Vector2(204.85f, 279.8f), new Vector2(289.71f, 279.8f), new Vector2(374.56f, 279.8f),
    new Vector2(289.71f, 75.38f)
	};
	
  static int[] LargeTriangleOneOutline = new [] { 1, 8, 14 };
  static int[] LargeTriangleTwoOutline = new [] { 2, 4, 14 };
  static int[] MediumTriangleOutline = new [] { 11, 19, 17 };
  static int[] SmallTriangleOneOutline = new [] { 0, 3, 2 };
  static int[] SmallTriangleTwoOutline = new [] { 2, 6, 5 };
  static int[] SquareOutline = new [] { 8, 12, 15, 11 };
  /// <summary>
  /// Joins (409.71,194.94), (529.71,194.94), (469.71,254.94) and (349.71,254.94): two 120-wide
  /// edges offset by 60.
  /// </summary>
  static int[] ParallelogramOutline = new [] { 12, 13, 16, 15 };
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

  public Fish011() : base(vertecii, convexOutlines, "fish011")
  {
    // Set only after the base constructor has returned.
    PointRadius = 8;
  }
}
