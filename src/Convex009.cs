/*
 * Gives a fixed puzzle as static data, fourteen points on a 60-pixel step and seven index
 * outlines, handed with the name "Convex009" to the HardCodedPuzzle base constructor before the
 * body turns on the inverted-parallelogram hint flag.
 */
using UnityEngine;

public class Convex009 : HardCodedPuzzle {

    private static Vector2[] vertecii = new Vector2[]
    {
        new Vector2(120, 0),
        new Vector2(240, 0),
        new Vector2(360, 0),
        new Vector2(60, 60),
        new Vector2(180, 60),
        new Vector2(300, 60),
        new Vector2(420, 60),
        new Vector2(0, 120),
        new Vector2(120, 120),
        new Vector2(240, 120),
        new Vector2(360, 120),
        new Vector2(60, 180),
        new Vector2(180, 180),
        new Vector2(300, 180)
    };

    /// <summary>
    /// { 0, 2, 9 } resolves to (120, 0), (360, 0) and (240, 120); the next outline { 7, 0, 9 }
    /// shares points 0 and 9.
    /// </summary>
    private static int[] LargeTriangleOneOutline = { 0, 2, 9 };
    private static int[] LargeTriangleTwoOutline = { 7, 0, 9 };
    private static int[] MediumTriangleOutline = { 12, 5, 13 };
    private static int[] SmallTriangleOneOutline = { 5, 10, 13 };
    private static int[] SmallTriangleTwoOutline = { 8, 9, 12 };
    private static int[] SquareOutline = { 5, 2, 6, 10 };
    private static int[] ParallelogramOutline = { 7, 8, 12, 11 };

    /// <summary>
    /// Must stay after the outline fields because static initializers run top to bottom.
    /// </summary>
    private static int[][] convexOutlines = { LargeTriangleOneOutline, 
                                              LargeTriangleTwoOutline, 
                                              MediumTriangleOutline,
                                              SmallTriangleOneOutline,
                                              SmallTriangleTwoOutline,
                                              SquareOutline,
                                              ParallelogramOutline};

    public Convex009()
        : base(vertecii, convexOutlines, "Convex009")
    {
        // Assigned after the base constructor returns, replacing the base's value.
        mInvertedParallelogramInHints = true;
    }
}
