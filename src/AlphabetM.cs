/*
 * Feeds HardCodedPuzzle the "alphabetM" shape: the 16-point, 85-unit grid and seven outlines of
 * grid indices. The constructor also sets the inherited flag.
 */
using UnityEngine;

public class AlphabetM : HardCodedPuzzle
{
    public AlphabetM() : base(vertecii, convexOutlines, "alphabetM")
    {
        
        mInvertedParallelogramInHints = true;
    }
    
    private static Vector2[] vertecii = {new Vector2(0, 0), new Vector2(85, 0), new Vector2(170, 0), new Vector2(255, 0),
        new Vector2(0, 85), new Vector2(85, 85), new Vector2(170, 85), new Vector2(255, 85), new Vector2(0, 170),
        new Vector2(85, 170), new Vector2(170, 170), new Vector2(255, 170), new Vector2(0, 255),new Vector2(85, 255),
        new Vector2(170, 255), new Vector2(255, 255)};

    private static int[] LargeTriangleOneOutline = new int[] {0, 2, 8};
    /// <summary>
    /// Shares edge 2–8, from (170,0) to (0,170), with the first large triangle. Together they fill
    /// the top-left square from (0,0) to (170,170).
    /// </summary>
    private static int[] LargeTriangleTwoOutline = new int[] {8, 2, 10};
    private static int[] MediumTriangleOutline = new int[] {6, 3, 11};
    private static int[] SmallTriangleOneOutline = new int[] {2, 3, 6};
    private static int[] SmallTriangleTwoOutline = new int[] {9, 10, 14};
    private static int[] SquareOutline = new int[] {8, 9, 13, 12};
    /// <summary>
    /// Points are (170,85), (255,170), (255,255) and (170,170), giving vertical sides of 85 at
    /// x=170 and x=255.
    /// </summary>
    private static int[] ParallelogramOutline = new int[] {6, 11, 15, 10};
    private static int[][] convexOutlines = new int[][]
        {LargeTriangleOneOutline, LargeTriangleTwoOutline, MediumTriangleOutline,
            SmallTriangleOneOutline, SmallTriangleTwoOutline, SquareOutline, ParallelogramOutline};
}
