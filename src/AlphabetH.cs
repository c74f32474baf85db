/*
 * Builds the "alphabetH" shape from a 4-by-4 point grid and seven index outlines for
 * HardCodedPuzzle. Unlike some siblings, its constructor sets no inherited flag.
 */
using UnityEngine;

public class AlphabetH : HardCodedPuzzle
{
    public AlphabetH() : base(vertecii, convexOutlines, "alphabetH")
    {
       
    }
    
    /// <summary>
    /// Row-major 85-unit grid: index i is at (85*(i%4), 85*(i/4)), so index 9 is (85,170).
    /// </summary>
    private static Vector2[] vertecii = {new Vector2(0, 0), new Vector2(85, 0), new Vector2(170, 0), new Vector2(255,0),
        new Vector2(0, 85), new Vector2(85, 85), new Vector2(170, 85), new Vector2(255, 85), new Vector2(0, 170),
        new Vector2(85, 170), new Vector2(170, 170), new Vector2(255, 170), new Vector2(0, 255),new Vector2(85, 255),
        new Vector2(170, 255), new Vector2(255, 255)};

    private static int[] LargeTriangleOneOutline = new int[] {0, 2, 8};
    private static int[] LargeTriangleTwoOutline = new int[] {5, 7, 15};
    private static int[] MediumTriangleOutline = new int[] {8, 5, 10};
    private static int[] SmallTriangleOneOutline = new int[] {8, 13, 12};
    private static int[] SmallTriangleTwoOutline = new int[] {10, 15, 14};
    private static int[] SquareOutline = new int[] {2, 3, 7, 6};
    /// <summary>
    /// Points 8, 9, 14 and 13 give (0,170), (85,170), (170,255) and (85,255). This is a slanted
    /// shape with 85-long horizontal sides.
    /// </summary>
    private static int[] ParallelogramOutline = new int[] {8, 9, 14, 13};
    private static int[][] convexOutlines = new int[][]
        {LargeTriangleOneOutline, LargeTriangleTwoOutline, MediumTriangleOutline,
            SmallTriangleOneOutline, SmallTriangleTwoOutline, SquareOutline, ParallelogramOutline};
}
