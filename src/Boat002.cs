/*
 * Defines the boat002 figure as 17 PuzzleVertex entries and seven outlines of indexes into them,
 * passed with the key "boat002" to the HardCodedPuzzle base constructor.
 */
using UnityEngine;

public class Boat002 : HardCodedPuzzle
{
    /// <summary>
    /// Every entry uses the six-argument form. Entries are addressed by position, so an insert
    /// renumbers every later one and changes what the outlines select.
    /// </summary>
    private static PuzzleVertex[] vertecii = new PuzzleVertex[] 
    {
        // left triangle
        new PuzzleVertex(1, 0, 2, 0, 0, 1),
        new PuzzleVertex(3, 0, 4, 0, 0, 1),
        new PuzzleVertex(1, 0, 1, 0, 0, 1),

        // right triangle
        new PuzzleVertex(0, 0, 1, 1, 0, 4),
        new PuzzleVertex(1, 0, 4, 1, 0, 4),
        new PuzzleVertex(1, 0, 2, 1, 0, 4),
        new PuzzleVertex(3, 0, 4, 1, 0, 4),
        new PuzzleVertex(1, 0, 1, 1, 0, 4),
        new PuzzleVertex(5, 0, 4, 1, 0, 4),
        new PuzzleVertex(6, 0, 4, 1, 0, 4),
        new PuzzleVertex(7, 0, 4, 1, 0, 4),

        // first triangle within right one
        new PuzzleVertex(1, 0, 4, 1, 0, 2),
        new PuzzleVertex(1, 0, 2, 1, 0, 2),
        new PuzzleVertex(3, 0, 4, 1, 0, 2),
        new PuzzleVertex(1, 0, 1, 1, 0, 2),
        new PuzzleVertex(5, 0, 4, 1, 0, 2),
        new PuzzleVertex(6, 0, 4, 1, 0, 2),
    };

    private static int[] LargeTriangleOneOutline = new int[] //these are indexes into vertecii
    {
        0, 2, 12
    };

    /// <summary>
    /// This outline shares edge 2–12 with the first large triangle, and the two list those points
    /// in opposite order (2→12 there, 12→2 here).
    /// </summary>
    private static int[] LargeTriangleTwoOutline = new int[]
    {
        12, 2, 14
    };

    private static int[] MediumTriangleOutline = new int[]
    {
        8, 10, 16
    };

    private static int[] SmallTriangleOneOutline = new int[]
    {
        8, 16, 15
    };

    private static int[] SmallTriangleTwoOutline = new int[]
    {
        4, 5, 12
    };

    /// <summary>
    /// The square shares edge 8–15 with the first small triangle, which in turn shares edge 8–16
    /// with the medium one.
    /// </summary>
    private static int[] SquareOutline = new int[]
    {
        7, 8, 15, 14
    };

    private static int[] ParallelogramOutline = new int[]
    {
        3, 4, 12, 11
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

    public Boat002()
        : base(vertecii, convexOutlines, "boat002")
    {
    }
}
