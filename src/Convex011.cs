/*
 * Defines a fixed puzzle whose fifteen points are PuzzleVertex values rather than pixel Vector2s,
 * with seven outlines of indices into them, passed with the name "Convex011" to the
 * HardCodedPuzzle base constructor before the body sets the inverted-parallelogram hint flag.
 */
using UnityEngine;

public class Convex011 : HardCodedPuzzle {


    /// <summary>
    /// Each entry is built from six integers, and the base call receives this array in place of a
    /// Vector2 table; outlines refer to entries by position, so reordering them breaks every
    /// outline.
    /// </summary>
    private static PuzzleVertex[] vertecii = new PuzzleVertex[]
    {
        new PuzzleVertex(0, 0, 1, 0, 0, 1),
        new PuzzleVertex(1, 0, 4, 0, 0, 1),
        new PuzzleVertex(1, 0, 2, 0, 0, 1),
        new PuzzleVertex(0, 0, 1, 1, 0, 4),
        new PuzzleVertex(1, 0, 4, 1, 0, 4),
        new PuzzleVertex(1, 0, 2, 1, 0, 4),
        new PuzzleVertex(0, 0, 1, 1, 0, 2),
        new PuzzleVertex(1, 0, 4, 1, 0, 2),
        new PuzzleVertex(1, 0, 2, 1, 0, 2),
        new PuzzleVertex(0, 0, 1, 3, 0, 4),
        new PuzzleVertex(1, 0, 4, 3, 0, 4),
        new PuzzleVertex(1, 0, 2, 3, 0, 4),
        new PuzzleVertex(0, 0, 1, 1, 0, 1),
        new PuzzleVertex(1, 0, 4, 1, 0, 1),
        new PuzzleVertex(1, 0, 2, 1, 0, 1),
    };

    /// <summary>
    /// The two large triangles, { 6, 8, 12 } and { 8, 14, 12 }, share points 8 and 12 and so meet
    /// along that edge.
    /// </summary>
    private static int[] LargeTriangleOneOutline = { 6, 8, 12 };
    private static int[] LargeTriangleTwoOutline = { 8, 14, 12 };
    private static int[] MediumTriangleOutline = { 0, 4, 6 };
    private static int[] SmallTriangleOneOutline = { 0, 1, 4 };
    private static int[] SmallTriangleTwoOutline = { 5, 8, 7 };
    private static int[] SquareOutline = { 1, 2, 5, 4 };
    private static int[] ParallelogramOutline = { 4, 5, 7, 6 };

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

    public Convex011()
        : base(vertecii, convexOutlines, "Convex011")
    {
        // Set after the base constructor has finished, overriding any value it assigned.
        mInvertedParallelogramInHints = true;
    }

}
