/*
 * Describes a fixed puzzle as static data, fourteen points on an 85-pixel grid and seven index
 * outlines, given with the name "Convex003" to the HardCodedPuzzle base constructor before the
 * body turns on the inverted-parallelogram hint flag.
 */
using UnityEngine;

public class Convex003 : HardCodedPuzzle {

    private static Vector2[] vertecii = new Vector2[]
    {
        new Vector2(0, 0),
        new Vector2(85, 0),
        new Vector2(170, 0),
        new Vector2(255, 0),
        new Vector2(340, 0),
        new Vector2(0, 85),
        new Vector2(85, 85),
        new Vector2(170, 85),
        new Vector2(255, 85),
        new Vector2(340, 85),
        new Vector2(85, 170),
        new Vector2(170, 170),
        new Vector2(255, 170),
        new Vector2(170, 255)
    };


    /// <summary>
    /// { 1, 12, 10 } is (85, 0), (255, 170) and (85, 170); the next outline { 1, 3, 12 } shares
    /// points 1 and 12, so the two meet along that diagonal.
    /// </summary>
    private static int[] LargeTriangleOneOutline = { 1, 12, 10 };
    private static int[] LargeTriangleTwoOutline = { 1, 3, 12 };
    private static int[] MediumTriangleOutline = { 10, 12, 13 };
    private static int[] SmallTriangleOneOutline = { 8, 9, 12 };
    private static int[] SmallTriangleTwoOutline = { 0, 1, 6 };
    private static int[] SquareOutline = { 3, 4, 9, 8 };
    private static int[] ParallelogramOutline = { 0, 6, 10, 5 };

    /// <summary>
    /// Static initializers run top to bottom, so this must follow the seven outline fields.
    /// </summary>
    private static int[][] convexOutlines = { LargeTriangleOneOutline, 
                                              LargeTriangleTwoOutline, 
                                              MediumTriangleOutline,
                                              SmallTriangleOneOutline,
                                              SmallTriangleTwoOutline,
                                              SquareOutline,
                                              ParallelogramOutline};

    public Convex003()
        : base(vertecii, convexOutlines, "Convex003")
    {
        // Set once the base constructor returns, replacing any value it assigned.
        mInvertedParallelogramInHints = true;
    }
}
