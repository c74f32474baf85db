/*
 * Stores a fixed puzzle as static data, fifteen points on an 85-pixel grid and seven index
 * outlines, handed with the name "Convex001" to the HardCodedPuzzle base constructor before the
 * body sets the inverted-parallelogram hint flag.
 */
using UnityEngine;

public class Convex001 : HardCodedPuzzle {



    private static Vector2[] vertecii = new Vector2[]
    {
        new Vector2(170, 0),
        new Vector2(255, 0),
        new Vector2(340, 0),
        new Vector2(425, 0),
        new Vector2(85, 85),
        new Vector2(170, 85),
        new Vector2(255, 85),
        new Vector2(340, 85),
        new Vector2(425, 85),
        new Vector2(0, 170),
        new Vector2(85, 170),
        new Vector2(170, 170),
        new Vector2(255, 170),
        new Vector2(340, 170),
        new Vector2(425, 170)
    };

    /// <summary>
    /// { 0, 11, 9 } is (170, 0), (170, 170) and (0, 170); the medium outline { 0, 6, 11 } reuses
    /// points 0 and 11, sharing that edge.
    /// </summary>
    private static int[] LargeTriangleOneOutline = { 0, 11, 9 };
    private static int[] LargeTriangleTwoOutline = { 3, 14, 12 };
    private static int[] MediumTriangleOutline = { 0, 6, 11 };
    private static int[] SmallTriangleOneOutline = { 0, 1, 6 };
    private static int[] SmallTriangleTwoOutline = { 2, 3, 7 };
    private static int[] SquareOutline = { 1, 2, 7, 6 };
    private static int[] ParallelogramOutline = { 6, 7, 12, 11 };

    /// <summary>
    /// Static initializers run in textual order, so this array must come after the outlines it
    /// lists.
    /// </summary>
    private static int[][] convexOutlines = { LargeTriangleOneOutline, 
                                              LargeTriangleTwoOutline, 
                                              MediumTriangleOutline,
                                              SmallTriangleOneOutline,
                                              SmallTriangleTwoOutline,
                                              SquareOutline,
                                              ParallelogramOutline};

    public Convex001()
        : base(vertecii, convexOutlines, "Convex001")
    {
        // Runs after the base constructor, so this value replaces the base's.
        mInvertedParallelogramInHints = true;
    }
}
