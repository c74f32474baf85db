/*
 * Defines "alphabetV" for HardCodedPuzzle with fifteen points and seven outlines by index. The
 * constructor then sets the inherited parallelogram flag.
 */
using UnityEngine;

public class AlphabetV : HardCodedPuzzle
{
    public AlphabetV() : base(vertecii, convexOutlines, "alphabetV")
    {
        
        mInvertedParallelogramInHints = true;
    }
    
    /// <summary>
    /// The 85-unit grid here has no (85,0), so index 1 is (170,0). Every later index is one lower
    /// than in the full grid; for example, 4 is (85,85).
    /// </summary>
    private static Vector2[] vertecii = {new Vector2(0, 0), new Vector2(170, 0), new Vector2(255, 0),
        new Vector2(0, 85), new Vector2(85, 85), new Vector2(170, 85), new Vector2(255, 85), new Vector2(0, 170),
        new Vector2(85, 170), new Vector2(170, 170), new Vector2(255, 170), new Vector2(0, 255),new Vector2(85, 255),
        new Vector2(170, 255), new Vector2(255, 255)};

    private static int[] LargeTriangleOneOutline = new int[] {3, 5, 11};
    private static int[] LargeTriangleTwoOutline = new int[] {11, 5, 13};
    private static int[] MediumTriangleOutline = new int[] {5, 2, 10};
    private static int[] SmallTriangleOneOutline = new int[] {0, 4, 3};
    private static int[] SmallTriangleTwoOutline = new int[] {5, 10, 9};
    private static int[] SquareOutline = new int[] {9, 10, 14, 13};
    /// <summary>
    /// Points are (170,0), (255,0), (170,85) and (85,85): horizontal sides of 85, slanting down to
    /// the left.
    /// </summary>
    private static int[] ParallelogramOutline = new int[] {1, 2, 5, 4};
    private static int[][] convexOutlines = new int[][]
        {LargeTriangleOneOutline, LargeTriangleTwoOutline, MediumTriangleOutline,
            SmallTriangleOneOutline, SmallTriangleTwoOutline, SquareOutline, ParallelogramOutline};
}
