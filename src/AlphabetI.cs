/*
 * Builds the "alphabetI" shape on the 4-by-4, 85-unit grid. The points, seven outlines and name
 * are passed to HardCodedPuzzle.
 */
using UnityEngine;

public class AlphabetI : HardCodedPuzzle
{
    public AlphabetI() : base(vertecii, convexOutlines, "alphabetI")
    {
        
        mInvertedParallelogramInHints = true;
    }
    
    private static Vector2[] vertecii = {new Vector2(0, 0), new Vector2(85, 0), new Vector2(170, 0), new Vector2(255,0),
        new Vector2(0, 85), new Vector2(85, 85), new Vector2(170, 85), new Vector2(255, 85), new Vector2(0, 170),
        new Vector2(85, 170), new Vector2(170, 170), new Vector2(255, 170), new Vector2(0, 255),new Vector2(85, 255),
        new Vector2(170, 255), new Vector2(255, 255)};

    private static int[] LargeTriangleOneOutline = new int[] {0, 2, 8};
    /// <summary>
    /// Points 13, 7 and 15 are (85,255), (255,85) and (255,255). They form a right triangle with
    /// 170-long legs meeting at the bottom-right corner.
    /// </summary>
    private static int[] LargeTriangleTwoOutline = new int[] {13, 7, 15};
    private static int[] MediumTriangleOutline = new int[] {8, 10, 13};
    private static int[] SmallTriangleOneOutline = new int[] {6, 3, 7};
    private static int[] SmallTriangleTwoOutline = new int[] {8, 13, 12};
    private static int[] SquareOutline = new int[] {5, 6, 10, 9};
    private static int[] ParallelogramOutline = new int[] {2, 3, 6, 5};
    /// <summary>
    /// Each entry is a reference to one of the arrays above, so the base receives those arrays
    /// themselves, in this fixed order of seven.
    /// </summary>
    private static int[][] convexOutlines = new int[][]
        {LargeTriangleOneOutline, LargeTriangleTwoOutline, MediumTriangleOutline,
            SmallTriangleOneOutline, SmallTriangleTwoOutline, SquareOutline, ParallelogramOutline};
}
