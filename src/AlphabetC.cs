/*
 * Builds a seven-outline puzzle on the shared 85-spaced 4x4 grid, stored under "alphabetC", and
 * turns on the inverted-parallelogram hint flag.
 */
using UnityEngine;

public class AlphabetC : HardCodedPuzzle {
    private static int[] LargeTriangleOneOutline = { 4, 14, 12};
    /// <summary>
    /// Row-major lookup, four points per row: {4, 6, 14} is (0,85), (170,85), (170,255); it shares
    /// the edge 4 to 14 with the first large triangle.
    /// </summary>
    private static int[] LargeTriangleTwoOutline = { 4, 6, 14};
    private static int[] MediumTriangleOutline = {5, 2, 7};
    private static int[] SmallTriangleOneOutline = {0, 1, 4};
    private static int[] SmallTriangleTwoOutline = {2, 3, 7};
    private static int[] SquareOutline = { 10, 11, 15, 14};
    private static int[] ParallelogramOutline = {1, 2, 5, 4};

    /// <summary>
    /// Points 8, 9 and 13 are in no outline but still take part in the bounds and centroid.
    /// </summary>
    private static UnityEngine.Vector2[] vertecii = 
    {
        new UnityEngine.Vector2(0, 0),		//0
        new UnityEngine.Vector2(85, 0),
        new UnityEngine.Vector2(170, 0),
        new UnityEngine.Vector2(255, 0),
        new UnityEngine.Vector2(0, 85),     //4
        new UnityEngine.Vector2(85, 85),
        new UnityEngine.Vector2(170, 85),
        new UnityEngine.Vector2(255, 85),
        new UnityEngine.Vector2(0, 170),    //8
        new UnityEngine.Vector2(85, 170),
        new UnityEngine.Vector2(170, 170),
        new UnityEngine.Vector2(255, 170),
        new UnityEngine.Vector2(0, 255),  //12
        new UnityEngine.Vector2(85, 255),
        new UnityEngine.Vector2(170, 255),
        new UnityEngine.Vector2(255, 255),// 15
    };

    /// <summary>
    /// Keep these outline fields declared earlier in the class, since static initializers run top
    /// to bottom.
    /// </summary>
    private static int[][] convexOutlines =
    {
        LargeTriangleOneOutline,
        LargeTriangleTwoOutline,
        MediumTriangleOutline,
        SmallTriangleOneOutline,
        SmallTriangleTwoOutline,
        SquareOutline,
        ParallelogramOutline
    };

    public AlphabetC(): base (vertecii, convexOutlines, "alphabetC")
    {
        // This is set after the base constructor returns, so it has no effect on the geometry
        // computed there.
        mInvertedParallelogramInHints = true;
    }
}
