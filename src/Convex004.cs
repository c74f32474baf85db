/*
 * Gives a fixed puzzle as static data, fourteen points on a 60-pixel step and seven index
 * outlines, passed with the name "Convex004" to the HardCodedPuzzle base constructor; the body
 * then sets the inverted-parallelogram hint flag.
 */
using UnityEngine;

public class Convex004 : HardCodedPuzzle {

    private static Vector2[] vertecii = new Vector2[]
    {
        new Vector2(120, 0),
        new Vector2(60, 60),
        new Vector2(180, 60),
        new Vector2(0, 120),
        new Vector2(120, 120),
        new Vector2(240, 120),
        new Vector2(60, 180),
        new Vector2(180, 180),
        new Vector2(0, 240),
        new Vector2(120, 240),
        new Vector2(240, 240),
        new Vector2(60, 300),
        new Vector2(180, 300),
        new Vector2(120, 360)
    };


    /// <summary>
    /// { 3, 0, 5 } is (0, 120), (120, 0) and (240, 120), and the next outline { 3, 5, 9 } shares
    /// points 3 and 5, joining along that edge.
    /// </summary>
    private static int[] LargeTriangleOneOutline = { 3, 0, 5 };
    private static int[] LargeTriangleTwoOutline = { 3, 5, 9 };
    private static int[] MediumTriangleOutline = { 11, 7, 12 };
    private static int[] SmallTriangleOneOutline = { 3, 6, 8 };
    private static int[] SmallTriangleTwoOutline = { 11, 12, 13 };
    private static int[] SquareOutline = { 8, 6, 9, 11 };
    private static int[] ParallelogramOutline = { 7, 5, 10, 12 };

    /// <summary>
    /// Kept after the outline fields because static initializers run in textual order.
    /// </summary>
    private static int[][] convexOutlines = { LargeTriangleOneOutline, 
                                              LargeTriangleTwoOutline, 
                                              MediumTriangleOutline,
                                              SmallTriangleOneOutline,
                                              SmallTriangleTwoOutline,
                                              SquareOutline,
                                              ParallelogramOutline};

    public Convex004()
        : base(vertecii, convexOutlines, "Convex004")
    {
        // The base constructor runs first, so this assignment overrides its value.
        mInvertedParallelogramInHints = true;
    }
}
