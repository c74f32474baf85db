/*
 * Defines the boat006 figure from 16 PuzzleVertex entries and seven index outlines. It hands both
 * with the key "boat006" to HardCodedPuzzle, then sets one inherited flag.
 */
using UnityEngine;
using SmartLocalization;


public class Boat006 : HardCodedPuzzle
{
    
    private static PuzzleVertex[] vertecii = new PuzzleVertex[] 
    {
        // diamond
        // bottom triangle
        new PuzzleVertex(1, 0, 2, 0, 0, 1),
        new PuzzleVertex(3, 0, 4, 0, 0, 1),
        new PuzzleVertex(1, 0, 1, 0, 0, 1),

        // top triangle
        new PuzzleVertex(5, 0, 4, 0, 0, 1),

        new PuzzleVertex(0, 0, 1, 1, 0, 4),
        new PuzzleVertex(1, 0, 2, 1, 0, 4),
        new PuzzleVertex(3, 0, 4, 1, 0, 4),
        new PuzzleVertex(1, 0, 1, 1, 0, 4),
        new PuzzleVertex(5, 0, 4, 1, 0, 4),
        new PuzzleVertex(6, 0, 4, 1, 0, 4),

        // triangles at the left & bottom corners
        new PuzzleVertex(1, 0, 4, 1, 0, 2),
        new PuzzleVertex(1, 0, 2, 1, 0, 2),
        new PuzzleVertex(3, 0, 4, 1, 0, 2),
        new PuzzleVertex(4, 0, 4, 1, 0, 2),
        new PuzzleVertex(5, 0, 4, 1, 0, 2),

        // the triangle in the middle
        new PuzzleVertex(1, 0, 4, 1, 0, 4),
    };
    
    /// <summary>
    /// Shares edge 2–11 with the second large triangle, which lists it as 11, 2. Point 2 also
    /// starts the square.
    /// </summary>
    private static int[] LargeTriangleOneOutline = new int[] //these are indexes into vertecii
    {
        0, 2, 11
    };

    private static int[] LargeTriangleTwoOutline = new int[]
    {
        11, 2, 13
    };

    private static int[] MediumTriangleOutline = new int[]
    {
        4, 5, 10
    };

    /// <summary>
    /// Shares edge 5–10 with the medium triangle, and point 11 with both large triangles.
    /// </summary>
    private static int[] SmallTriangleOneOutline = new int[]
    {
        10, 5, 11
    };

    private static int[] SmallTriangleTwoOutline = new int[]
    {
        7, 8, 13
    };

    private static int[] SquareOutline = new int[]
    {
        2, 3, 8, 7
    };

    /// <summary>
    /// The parallelogram shares edge 8–13 with the second small triangle, which in turn shares edge
    /// 7–8 with the square.
    /// </summary>
    private static int[] ParallelogramOutline = new int[]
    {
        8, 9, 14, 13
    };

    private static int[][] convexOutlines = new int[][]
    {
        LargeTriangleOneOutline,
        LargeTriangleTwoOutline,
        MediumTriangleOutline,
        SmallTriangleOneOutline,
        SmallTriangleTwoOutline,
        SquareOutline,
        ParallelogramOutline,
    };

    public Boat006() 
        : base(vertecii, convexOutlines, "boat006")
    {
        // This is set only after the base constructor returns.
        mInvertedParallelogramInHints = true;
    }
}
