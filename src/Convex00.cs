/*
 * Defines a fixed puzzle whose thirteen points are PuzzleVertex values rather than pixel Vector2s,
 * plus seven outlines of indices into them, all passed with the name "Convex00" to the
 * HardCodedPuzzle base constructor.
 */
using UnityEngine;

public class Convex00 : HardCodedPuzzle {



    /// <summary>
    /// Each entry is built from six integers, and the base call receives this array where other
    /// puzzles pass Vector2 points; outlines index it the same way, so reordering entries breaks
    /// them.
    /// </summary>
    private static PuzzleVertex[] vertecii = new PuzzleVertex[]
    {
        new PuzzleVertex(0, 0, 1, 0, 0, 1),
        new PuzzleVertex(0, 1, 2, 0, 0, 1),
        new PuzzleVertex(0, 1, 1, 0, 0, 1),
        new PuzzleVertex(0, 1, 4, 0, 1, 4),
        new PuzzleVertex(0, 3, 4, 0, 1, 4),
        new PuzzleVertex(0, 0, 1, 0, 1, 2),
        new PuzzleVertex(0, 1, 2, 0, 1, 2),
        new PuzzleVertex(0, 1, 1, 0, 1, 2),
        new PuzzleVertex(0, 1, 4, 0, 3, 4),
        new PuzzleVertex(0, 3, 4, 0, 3, 4),
        new PuzzleVertex(0, 0, 1, 0, 1, 1),
        new PuzzleVertex(0, 1, 2, 0, 1, 1),
        new PuzzleVertex(0, 1, 1, 0, 1, 1),
    };



    /// <summary>
    /// The two large triangles, { 0, 6, 10 } and { 0, 2, 6 }, share points 0 and 6 and so meet
    /// along that edge.
    /// </summary>
    private static int[] LargeTriangleOneOutline = { 0, 6, 10 };
    private static int[] LargeTriangleTwoOutline = { 0, 2, 6 };
    private static int[] MediumTriangleOutline = { 7, 12, 11 };
    private static int[] SmallTriangleOneOutline = { 2, 7, 4 };
    private static int[] SmallTriangleTwoOutline = { 8, 6, 9 };
    private static int[] SquareOutline = { 4, 7, 9, 6 };
    private static int[] ParallelogramOutline = { 8, 9, 11, 10 };

    /// <summary>
    /// Must stay below the outline fields, because static initializers run top to bottom.
    /// </summary>
    private static int[][] convexOutlines = { LargeTriangleOneOutline, 
                                              LargeTriangleTwoOutline, 
                                              MediumTriangleOutline,
                                              SmallTriangleOneOutline,
                                              SmallTriangleTwoOutline,
                                              SquareOutline,
                                              ParallelogramOutline};


    public Convex00()
        : base(vertecii, convexOutlines, "Convex00")
    {

    }


}
