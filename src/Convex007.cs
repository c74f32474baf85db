/*
 * Holds a fixed puzzle as static data, fourteen points on a 60-pixel step and seven index
 * outlines, given with the name "Convex007" to the HardCodedPuzzle base constructor before the
 * body sets the inverted-parallelogram hint flag.
 */
using UnityEngine;

public class Convex007 : HardCodedPuzzle {

    private static Vector2[] vertecii = new Vector2[]
    {
        new Vector2(240, 0),
        new Vector2(360, 0),
        new Vector2(180, 60),
        new Vector2(300, 60),
        new Vector2(120, 120),
        new Vector2(240, 120),
        new Vector2(360, 120),
        new Vector2(60, 180),
        new Vector2(180, 180),
        new Vector2(300, 180),
        new Vector2(0, 240),
        new Vector2(120, 240),
        new Vector2(240, 240),
        new Vector2(360, 240)
    };

    /// <summary>
    /// { 11, 5, 13 } resolves to (120, 240), (240, 120) and (360, 240); the next outline { 5, 1, 13
    /// } shares points 5 and 13.
    /// </summary>
    private static int[] LargeTriangleOneOutline = { 11, 5, 13 };
    private static int[] LargeTriangleTwoOutline = { 5, 1, 13 };
    private static int[] MediumTriangleOutline = { 10, 4, 11 };
    private static int[] SmallTriangleOneOutline = { 2, 5, 8 };
    private static int[] SmallTriangleTwoOutline = { 0, 1, 3 };
    private static int[] SquareOutline = { 2, 0, 3, 5 };
    private static int[] ParallelogramOutline = { 4, 2, 8, 11 };

    /// <summary>
    /// Static initializers run in textual order, so this array has to stay below the outlines.
    /// </summary>
    private static int[][] convexOutlines = { LargeTriangleOneOutline, 
                                              LargeTriangleTwoOutline, 
                                              MediumTriangleOutline,
                                              SmallTriangleOneOutline,
                                              SmallTriangleTwoOutline,
                                              SquareOutline,
                                              ParallelogramOutline};

    public Convex007()
        : base(vertecii, convexOutlines, "Convex007")
    {
        // The base constructor runs before this line, so this value replaces its own.
        mInvertedParallelogramInHints = true;
    }
}
