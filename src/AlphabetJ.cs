/*
 * Provides the "alphabetJ" shape to HardCodedPuzzle as fifteen points and seven outlines of
 * indices into them. mInvertedParallelogramInHints is set after the base call.
 */
using UnityEngine;

public class AlphabetJ : HardCodedPuzzle
{
    public AlphabetJ() : base(vertecii, convexOutlines, "alphabetJ")
    {
        
        mInvertedParallelogramInHints = true;
    }

    /// <summary>
    /// The 85-unit grid lacks (0,170), so from index 8 on each index is one lower than in a full
    /// 4-by-4 grid. For example, 8 is (85,170) and 11 is (0,255).
    /// </summary>
    private static Vector2[] vertecii = {new Vector2(0, 0), new Vector2(85, 0), new Vector2(170, 0), new Vector2(255, 0),
        new Vector2(0, 85), new Vector2(85, 85), new Vector2(170, 85), new Vector2(255, 85), new Vector2(85, 170),
        new Vector2(170, 170), new Vector2(255, 170), new Vector2(0, 255),new Vector2(85, 255), new Vector2(170, 255),
        new Vector2(255, 255)};

    private static int[] LargeTriangleOneOutline = new int[] {5, 7, 14};
    /// <summary>
    /// Shares edge 5–14, from (85,85) to (255,255), with the first large triangle.
    /// </summary>
    private static int[] LargeTriangleTwoOutline = new int[] {5, 14, 12};
    private static int[] MediumTriangleOutline = new int[] {0, 2, 5};
    private static int[] SmallTriangleOneOutline = new int[] {5, 2, 6};
    private static int[] SmallTriangleTwoOutline = new int[] {11, 8, 12};
    private static int[] SquareOutline = new int[] {2, 3, 7, 6};
    private static int[] ParallelogramOutline = new int[] {0, 5, 8, 4};
    private static int[][] convexOutlines = new int[][]
        {LargeTriangleOneOutline, LargeTriangleTwoOutline, MediumTriangleOutline,
            SmallTriangleOneOutline, SmallTriangleTwoOutline, SquareOutline, ParallelogramOutline};
}
