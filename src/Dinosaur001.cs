/*
 * Gives HardCodedPuzzle a fixed layout of 21 Vector2 points and seven outlines of indices into
 * them, passed with the name "dinosaur001" to the base constructor. Every field is static, so each
 * instance hands over the same array objects.
 */
using UnityEngine;

public class Dinosaur001 : HardCodedPuzzle
{
  /// <summary>
  /// Outlines address points by zero-based position, so valid indices are 0 to 20. For example,
  /// outline {10, 2, 14} joins (169.71,180), (289.71,60) and (409.71,180): 240 across and 120 high.
  /// </summary>
  static Vector2[] vertecii = new []
  {
    new Vector2(349.71f, 0f), new Vector2(434.7f, 0f),
    new Vector2(289.71f, 60f), new Vector2(409.71f, 60f), new Vector2(434.7f, 85.24f),
    new Vector2(0f, 95.15f), new Vector2(84.85f, 95.15f), new Vector2(229.71f, 120f), new Vector2(349.7f, 120f),
    new Vector2(84.85f, 180f), new Vector2(169.71f, 180f), new Vector2(204.58f, 180f),
    new Vector2(289.71f, 180f), new Vector2(324.85f, 180f), new Vector2(409.71f, 180f),
    new Vector2(144.85f, 240f), new Vector2(264.31f, 240f), new Vector2(204.58f, 300f),
    new Vector2(324.85f, 300f), new Vector2(144.85f, 360f), new Vector2(264.31f, 360f)
  };
	
  static int[] LargeTriangleOneOutline = new [] { 10, 2, 14 };
  static int[] LargeTriangleTwoOutline = new [] { 9, 13, 17 };
  static int[] MediumTriangleOutline = new [] { 15, 20, 19 };
  static int[] SmallTriangleOneOutline = new [] { 0, 1, 4 };
  static int[] SmallTriangleTwoOutline = new [] { 17, 16, 18 };
  static int[] SquareOutline = new [] { 2, 0, 3, 8 };
  static int[] ParallelogramOutline = new [] { 5, 6, 10, 9 };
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

  /// <summary>
  /// The body assigns nothing, so mInvertedParallelogramInHints keeps whatever value the base
  /// leaves it with.
  /// </summary>
  public Dinosaur001() : base(vertecii, convexOutlines, "dinosaur001")
	{
  }
}
