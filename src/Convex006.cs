/*
 * Defines a fixed puzzle as static data, fourteen points on an 85-pixel grid and seven index
 * outlines, passed with the name "Convex006" to the HardCodedPuzzle base constructor; the body
 * then turns on the inverted-parallelogram hint flag.
 */
using UnityEngine;

public class Convex006 : HardCodedPuzzle {

    private static Vector2[] vertecii = new Vector2[]
    {
        new Vector2(85, 0),
        new Vector2(0, 85),
        new Vector2(85, 85),
        new Vector2(170, 85),
        new Vector2(0, 170),
        new Vector2(85, 170),
        new Vector2(170, 170),
        new Vector2(255, 170),
        new Vector2(85, 255),
        new Vector2(170, 255),
        new Vector2(255, 255),
        new Vector2(170, 340),
        new Vector2(255, 340),
        new Vector2(255, 425)
    };


    /// <summary>
    /// { 1, 3, 9 } is (0, 85), (170, 85) and (170, 255), while the second large triangle { 8, 10,
    /// 13 } shares no point with it.
    /// </summary>
    private static int[] LargeTriangleOneOutline = { 1, 3, 9 };
    private static int[] LargeTriangleTwoOutline = { 8, 10, 13 };
    private static int[] MediumTriangleOutline = { 1, 0, 3 };
    private static int[] SmallTriangleOneOutline = { 3, 7, 6 };
    private static int[] SmallTriangleTwoOutline = { 5, 9, 8 };
    private static int[] SquareOutline = { 6, 7, 10, 9 };
    private static int[] ParallelogramOutline = { 1, 5, 8, 4 };

    /// <summary>
    /// Must follow the seven outline fields because static initializers run top to bottom.
    /// </summary>
    private static int[][] convexOutlines = { LargeTriangleOneOutline, 
                                              LargeTriangleTwoOutline, 
                                              MediumTriangleOutline,
                                              SmallTriangleOneOutline,
                                              SmallTriangleTwoOutline,
                                              SquareOutline,
                                              ParallelogramOutline};

    public Convex006()
        : base(vertecii, convexOutlines, "Convex006")
    {
        // Set after the base constructor has run, overriding whatever it assigned.
        mInvertedParallelogramInHints = true;
    }
}
