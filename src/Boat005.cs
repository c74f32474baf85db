/*
 * Defines the boat005 figure from 18 six-argument PuzzleVertex entries and seven index outlines,
 * passed with the key "boat005" to the HardCodedPuzzle base constructor.
 */
using UnityEngine;
using SmartLocalization;

public class Boat005 : HardCodedPuzzle
{
    private static float c = -0.145f;
    private static float d = -0.25f;
    
    private static PuzzleVertex[] vertecii = new PuzzleVertex[] 
    {
        // bottom diamond
        // bottom triangle
        new PuzzleVertex(1, 0, 2, 0, 0, 1),
        new PuzzleVertex(2, 1, 4, 0, 1, 4),
        new PuzzleVertex(1, 0, 2, -2, 4, 4),

        // top diamond
        new PuzzleVertex(1, 0, 2, 0, 1, 2),
        new PuzzleVertex(2, 2, 4, 0, 1, 2),
        new PuzzleVertex(1, 0, 4, -1, 4, 4),
        new PuzzleVertex(1, 0, 2, -1, 4, 4),

        // triangle ontop of diamond
        new PuzzleVertex(2, 1, 4, 0, 3, 4),
        new PuzzleVertex(2, 2, 4, 0, 3, 4),
        new PuzzleVertex(0, 0, 1, 0, 1, 1),
        new PuzzleVertex(1, 0, 4, 0, 1, 1),
        new PuzzleVertex(1, 0, 2, 0, 1, 1),
        new PuzzleVertex(3, 0, 4, 0, 1, 1),
        new PuzzleVertex(2, 2, 4, 0, 1, 1),
        new PuzzleVertex(1, 0, 1, 0, 1, 1),
        new PuzzleVertex(2, 4, 4, 0, 1, 1),

        // the small 2 triangles
        new PuzzleVertex(1, 0, 2, 1, 4, 4),
        new PuzzleVertex(3, 0, 4, 1, 4, 4),
    };
    
    /// <summary>
    /// The two large triangles 0, 4, 11 and 11, 4, 15 share edge 4–11, listed in opposite
    /// directions.
    /// </summary>
    private static int[] LargeTriangleOneOutline = new int[] //these are indexes into vertecii
    {
        0, 4, 11
    };

    private static int[] LargeTriangleTwoOutline = new int[]
    {
        11, 4, 15
    };

    /// <summary>
    /// Point 11 appears in five outlines: both large triangles, this one, the square and the
    /// parallelogram. Moving it reshapes all five.
    /// </summary>
    private static int[] MediumTriangleOutline = new int[]
    {
        11, 14, 17
    };

    /// <summary>
    /// Point 5 is used by the first small triangle, the second small triangle and the square.
    /// </summary>
    private static int[] SmallTriangleOneOutline = new int[]
    {
        5, 2, 6
    };

    private static int[] SmallTriangleTwoOutline = new int[]
    {
        5, 10, 9
    };

    private static int[] SquareOutline = new int[]
    {
        5, 6, 11, 10
    };

    /// <summary>
    /// Shares edge 10–11 with the square and edge 11–17 with the medium triangle.
    /// </summary>
    private static int[] ParallelogramOutline = new int[]
    {
        10, 11, 17, 16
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

    public Boat005()
        : base(vertecii, convexOutlines, "boat005")
    {
    }
}
