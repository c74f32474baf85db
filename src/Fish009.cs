/*
 * Gives HardCodedPuzzle a fixed layout of sixteen Vector2 points and seven index outlines, passed
 * with "fish009" to the base constructor. PointRadius and mInvertedParallelogramInHints are then
 * set in the body.
 */
using UnityEngine;

public class Fish009 : HardCodedPuzzle
{
  /// <summary>
  /// The three lines hold indices 0-3, 4-9 and 10-15. Outline {1, 3, 13} joins (229.71,0),
  /// (399.42,0) and (229.71,170.09), giving legs of about 170.
  /// </summary>
  static Vector2[] vertecii = new []
	{
    new Vector2(60f, 0f), new Vector2(229.71f, 0f), new Vector2(314.565f, 0f), new Vector2(399.42f, 0f),
    new Vector2(60f, 85.24f), new Vector2(144.85f, 85.24f), new Vector2(229.7f, 85.24f), new Vector2(314.565f, 85.24f), new Vector2(399.42f, 85.24f), new Vector2(484.26f, 85.24f),
    new Vector2(0f, 145.24f), new Vector2(120f, 145.24f), new Vector2(144.85f, 170.09f), new Vector2(229.71f, 170.09f), new Vector2(314.565f, 170.09f), new Vector2(399.42f, 170.09f), 
	};
	
  static int[] LargeTriangleOneOutline = new [] { 1, 3, 13 };
  static int[] LargeTriangleTwoOutline = new [] { 13, 3, 15 };
  static int[] MediumTriangleOutline = new [] { 3, 9, 15 };
  static int[] SmallTriangleOneOutline = new [] { 5, 1, 6 };
  static int[] SmallTriangleTwoOutline = new [] { 10, 4, 11 };
  static int[] SquareOutline = new [] { 5, 6, 13, 12 };
  static int[] ParallelogramOutline = new [] { 0, 5, 12, 4 };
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

  public Fish009() : base(vertecii, convexOutlines, "fish009")
  {
    // Assigned in the body, so the value is not yet in place while the base constructor runs.
    PointRadius = 6;
    mInvertedParallelogramInHints = true;
  }
}
