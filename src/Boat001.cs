/*
 * Defines the boat001 figure from 22 PuzzleVertex entries and seven index outlines, passed with
 * the key "boat001" to the HardCodedPuzzle base constructor. Some entries take two extra trailing
 * arguments built from the static values c and d. Each outline draws only from plain entries, only
 * from c entries or only from d entries.
 */
using UnityEngine;
using SmartLocalization;

public class Boat001 : HardCodedPuzzle
{
    /// <summary>
    /// This is the last argument of the eight-argument entries, as in (1, 0, 2, 1, 0, 4, 0, c),
    /// while d goes seventh with a trailing 0.
    /// </summary>
    private static float c = 0.145f;
    private static float d = -0.25f;
    
    /// <summary>
    /// Static initializers run in text order, so c and d already hold their values here. Moved
    /// below this array, they would still be 0 when these entries are built.
    /// </summary>
    private static PuzzleVertex[] vertecii = new PuzzleVertex[] 
    {
        // bottom diamond
        // bottom triangle
        new PuzzleVertex(3, 0, 4, 0, 0, 1),
        new PuzzleVertex(1, 0, 2, 1, 0, 4),
        new PuzzleVertex(3, 0, 4, 1, 0, 4),

        // top diamond
        new PuzzleVertex(1, 0, 2, 1, 0, 4, 0, c),
        new PuzzleVertex(3, 0, 4, 1, 0, 2),
        new PuzzleVertex(1, 0, 4, 1, 0, 2, 0, c),
        new PuzzleVertex(1, 0, 2, 1, 2, 4),
        new PuzzleVertex(1, 1, 2, 1, 2, 4),

        // triangle ontop of diamond
        new PuzzleVertex(0, 0, 1, 3, 0, 4, 0, c),
        new PuzzleVertex(1, 0, 4, 3, 0, 4, 0, c),
        new PuzzleVertex(1, 0, 2, 3, 0, 4, 0, c),

        // other right triangle
        new PuzzleVertex(2, 1, 4, 1, 3, 4),
        new PuzzleVertex(2, 3, 4, 1, 3, 4),

        // big right triangle
        new PuzzleVertex(1, 0, 2, 1, 4, 4, d, 0),
        new PuzzleVertex(1, 0, 2, 1, 4, 4),
        new PuzzleVertex(2, 2, 4, 1, 4, 4, d, 0),
        new PuzzleVertex(1, 1, 2, 1, 4, 4),
        new PuzzleVertex(2, 4, 4, 1, 4, 4, d, 0),

        // right triangle on the big one
        new PuzzleVertex(2, 1, 4, 1, 5, 4, d, 0),
        new PuzzleVertex(2, 3, 4, 1, 5, 4, d, 0),

        // last triangle
        new PuzzleVertex(1, 0, 2, 1, 0, 2, 0, c),
        new PuzzleVertex(2, 1, 4, 1, 1, 4)
    };

    private static int[] LargeTriangleOneOutline = new int[] //these are indexes into vertecii
    {
        1, 7, 14
    };

    private static int[] LargeTriangleTwoOutline = new int[]
    {
        8, 3, 10
    };

    private static int[] MediumTriangleOutline = new int[]
    {
        1, 0, 4
    };

    private static int[] SmallTriangleOneOutline = new int[]
    {
        14, 11, 16
    };

    private static int[] SmallTriangleTwoOutline = new int[]
    {
        13, 15, 18
    };

    private static int[] SquareOutline = new int[]
    {
        11, 7, 12, 16
    };

    /// <summary>
    /// Indexes 15, 17, 19, 18 all come from d entries, as do all three points of the second small
    /// triangle, so a change to d reaches both outlines.
    /// </summary>
    private static int[] ParallelogramOutline = new int[]
    {
        15, 17, 19, 18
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

    public Boat001()
        : base(vertecii, convexOutlines, "boat001")
    {
    }
}
