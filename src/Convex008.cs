/*
 * Describes a fixed puzzle as static data, fifteen points on an 85-pixel grid and seven index
 * outlines, passed with the name "Convex008" to the HardCodedPuzzle base constructor; the body
 * then sets two flags, a rotation flag and the inverted-parallelogram hint flag.
 */
using UnityEngine;

public class Convex008 : HardCodedPuzzle {

    private static Vector2[] vertecii = new Vector2[]
    {
        new Vector2(0, 0),
        new Vector2(85, 0),
        new Vector2(170, 0),
        new Vector2(255, 0),
        new Vector2(340, 0),
        new Vector2(425, 0),
        new Vector2(510, 0),
        new Vector2(85, 85),
        new Vector2(170, 85),
        new Vector2(255, 85),
        new Vector2(340, 85),
        new Vector2(425, 85),
        new Vector2(170, 170),
        new Vector2(255, 170),
        new Vector2(340, 170)
    };

    /// <summary>
    /// { 0, 2, 12 } is (0, 0), (170, 0) and (170, 170), and the second large triangle { 4, 6, 14 }
    /// is (340, 0), (510, 0) and (340, 170), sharing no point with it.
    /// </summary>
    private static int[] LargeTriangleOneOutline = { 0, 2, 12 };
    private static int[] LargeTriangleTwoOutline = { 4, 6, 14 };
    private static int[] MediumTriangleOutline = { 4, 14, 9 };
    private static int[] SmallTriangleOneOutline = { 9, 14, 13 };
    private static int[] SmallTriangleTwoOutline = { 2, 3, 8 };
    private static int[] SquareOutline = { 8, 9, 13, 12 };
    private static int[] ParallelogramOutline = { 3, 4, 9, 8 };

    /// <summary>
    /// Kept below the outline fields since static fields initialize in source order.
    /// </summary>
    private static int[][] convexOutlines = { LargeTriangleOneOutline, 
                                              LargeTriangleTwoOutline, 
                                              MediumTriangleOutline,
                                              SmallTriangleOneOutline,
                                              SmallTriangleTwoOutline,
                                              SquareOutline,
                                              ParallelogramOutline};

    public Convex008()
        : base(vertecii, convexOutlines, "Convex008")
    {
        // Both assignments run after the base constructor, so they override any values it set.
        mShouldBeRotated = true;
        mInvertedParallelogramInHints = true;
    }
}
