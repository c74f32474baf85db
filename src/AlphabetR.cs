/*
 * Supplies the "alphabetR" shape: a 16-point 85-unit grid and seven outlines of indices. These are
 * handed to HardCodedPuzzle with the name, and then the inherited flag is set.
 */
using UnityEngine;

public class AlphabetR :  HardCodedPuzzle
{
    public AlphabetR() : base(vertecii, convexOutlines, "alphabetR")
    {
        mInvertedParallelogramInHints = true;
    }
    
    private static Vector2[] vertecii = {new Vector2(0, 0), new Vector2(85, 0), new Vector2(170, 0), new Vector2(255, 0),
        new Vector2(0, 85), new Vector2(85, 85), new Vector2(170, 85), new Vector2(255, 85), new Vector2(0, 170),
        new Vector2(85, 170), new Vector2(170, 170), new Vector2(255, 170), new Vector2(0, 255),new Vector2(85, 255),
        new Vector2(170, 255), new Vector2(255, 255)};

    private static int[] LargeTriangleOneOutline = new int[] {0, 2, 8};
    /// <summary>
    /// Legs of 170 meet at index 11, (255,170), and the long side climbs from (85,170) to the
    /// top-right corner.
    /// </summary>
    private static int[] LargeTriangleTwoOutline = new int[] {9, 3, 11};
    private static int[] MediumTriangleOutline = new int[] {8, 5, 13};
    private static int[] SmallTriangleOneOutline = new int[] {9, 10, 14};
    private static int[] SmallTriangleTwoOutline = new int[] {8, 13, 12};
    /// <summary>
    /// This is the bottom-right grid cell, (170,170) to (255,255), listed corner by corner around
    /// its edge.
    /// </summary>
    private static int[] SquareOutline = new int[] {10, 11, 15, 14};
    private static int[] ParallelogramOutline = new int[] {2, 3, 6, 5};
    private static int[][] convexOutlines = new int[][]
        {LargeTriangleOneOutline, LargeTriangleTwoOutline, MediumTriangleOutline,
            SmallTriangleOneOutline, SmallTriangleTwoOutline, SquareOutline, ParallelogramOutline};
}
