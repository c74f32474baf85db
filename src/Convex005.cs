/*
 * Stores a fixed puzzle as static data, fourteen points on an 85-pixel grid and seven outlines of
 * point indices, handed with the name "Convex005" to the HardCodedPuzzle base constructor before
 * the body sets the inverted-parallelogram hint flag.
 */
using UnityEngine;

public class Convex005 : HardCodedPuzzle {

    private static Vector2[] vertecii = new Vector2[]
    {
        new Vector2(85, 0),
        new Vector2(0, 85),
        new Vector2(85, 85),
        new Vector2(170, 85),
        new Vector2(0, 170),
        new Vector2(85, 170),
        new Vector2(170, 170),
        new Vector2(0, 255),
        new Vector2(85, 255),
        new Vector2(170, 255),
        new Vector2(0, 340),
        new Vector2(85, 340),
        new Vector2(170, 340),
        new Vector2(85, 425)
    };


    /// <summary>
    /// { 1, 3, 9 } resolves to (0, 85), (170, 85) and (170, 255); the next outline { 1, 9, 7 }
    /// shares points 1 and 9.
    /// </summary>
    private static int[] LargeTriangleOneOutline = { 1, 3, 9 };
    private static int[] LargeTriangleTwoOutline = { 1, 9, 7 };
    private static int[] MediumTriangleOutline = { 1, 0, 3 };
    private static int[] SmallTriangleOneOutline = { 7, 8, 11 };
    private static int[] SmallTriangleTwoOutline = { 11, 12, 13 };
    private static int[] SquareOutline = { 8, 9, 12, 11 };
    private static int[] ParallelogramOutline = { 7, 11, 13, 10 };

    /// <summary>
    /// Static fields initialize in source order, so this array must stay below the outlines it
    /// lists.
    /// </summary>
    private static int[][] convexOutlines = { LargeTriangleOneOutline, 
                                              LargeTriangleTwoOutline, 
                                              MediumTriangleOutline,
                                              SmallTriangleOneOutline,
                                              SmallTriangleTwoOutline,
                                              SquareOutline,
                                              ParallelogramOutline};

    public Convex005()
        : base(vertecii, convexOutlines, "Convex005")
    {
        // Assigned after the base constructor finishes, so it replaces the base's value.
        mInvertedParallelogramInHints = true;
    }
}
