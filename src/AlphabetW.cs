/*
 * Gives HardCodedPuzzle the "alphabetW" shape: sixteen grid points 85 units apart and seven
 * outlines that name them by index. No flag is set.
 */
using UnityEngine;

public class AlphabetW : HardCodedPuzzle
{
    public AlphabetW() : base(vertecii, convexOutlines, "alphabetW")
    {
    }
    
    private static Vector2[] vertecii = {new Vector2(0, 0), new Vector2(85, 0), new Vector2(170, 0), new Vector2(255, 0),
        new Vector2(0, 85), new Vector2(85, 85), new Vector2(170, 85), new Vector2(255, 85), new Vector2(0, 170),
        new Vector2(85, 170), new Vector2(170, 170), new Vector2(255, 170), new Vector2(0, 255),new Vector2(85, 255),
        new Vector2(170, 255), new Vector2(255, 255)};

    /// <summary>
    /// With the next outline it fills the 170-square from (0,85) to (170,255), split along 4–14.
    /// </summary>
    private static int[] LargeTriangleOneOutline = new int[] {4, 6, 14};
    private static int[] LargeTriangleTwoOutline = new int[] {4, 14, 12};
    private static int[] MediumTriangleOutline = new int[] {10, 7, 15};
    private static int[] SmallTriangleOneOutline = new int[] {10, 15, 14};
    private static int[] SmallTriangleTwoOutline = new int[] {0, 5, 4};
    /// <summary>
    /// This is the grid cell from (85,0) to (170,85).
    /// </summary>
    private static int[] SquareOutline = new int[] { 1, 2, 6, 5};
    /// <summary>
    /// Points are (170,85), (255,0), (255,85) and (170,170), giving vertical sides of 85 at x=170
    /// and x=255.
    /// </summary>
    private static int[] ParallelogramOutline = new int[] {6, 3, 7, 10};
    private static int[][] convexOutlines = new int[][]
        {LargeTriangleOneOutline, LargeTriangleTwoOutline, MediumTriangleOutline,
            SmallTriangleOneOutline, SmallTriangleTwoOutline, SquareOutline, ParallelogramOutline};
}
