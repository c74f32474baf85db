/*
 * Stores a fixed puzzle as static data, fourteen points on an 85-pixel grid and seven outlines of
 * point indices, passed with the name "Convex010" to the HardCodedPuzzle base constructor; the
 * body then sets the inverted-parallelogram hint flag.
 */
using UnityEngine;

public class Convex010 : HardCodedPuzzle {

    private static Vector2[] vertecii = new Vector2[]
    {
        new Vector2(85, 0),
        new Vector2(170, 0),
        new Vector2(0, 85),
        new Vector2(85, 85),
        new Vector2(170, 85),
        new Vector2(255, 85),
        new Vector2(0, 170),
        new Vector2(85, 170),
        new Vector2(170, 170),
        new Vector2(255, 170),
        new Vector2(0, 255),
        new Vector2(85, 255),
        new Vector2(170, 255),
        new Vector2(255, 255)
    };

    /// <summary>
    /// { 2, 12, 10 } is (0, 85), (170, 255) and (0, 255); the next outline { 2, 4, 12 } shares
    /// points 2 and 12 along that diagonal.
    /// </summary>
    private static int[] LargeTriangleOneOutline = { 2, 12, 10 }; 
    private static int[] LargeTriangleTwoOutline = { 2, 4, 12 };
    private static int[] MediumTriangleOutline = { 4, 9, 12 };
    private static int[] SmallTriangleOneOutline = { 12, 9, 13 };
    private static int[] SmallTriangleTwoOutline = { 2, 0, 3 };
    private static int[] SquareOutline = { 0, 1, 4, 3 };
    private static int[] ParallelogramOutline = { 1, 5, 9, 4 };

    /// <summary>
    /// Static fields initialize in textual order, so this must follow the outlines it lists.
    /// </summary>
    private static int[][] convexOutlines = { LargeTriangleOneOutline, 
                                              LargeTriangleTwoOutline, 
                                              MediumTriangleOutline,
                                              SmallTriangleOneOutline,
                                              SmallTriangleTwoOutline,
                                              SquareOutline,
                                              ParallelogramOutline};

    public Convex010()
        : base(vertecii, convexOutlines, "Convex010")
    {
        // The base constructor has already run, so this assignment overrides it.
        mInvertedParallelogramInHints = true;
    }
}
