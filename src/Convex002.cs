/*
 * Holds a fixed puzzle as static data, fifteen points on an 85-pixel grid and seven outlines of
 * point indices, passed with the name "Convex002" to the HardCodedPuzzle base constructor; the
 * body then sets PointRadius.
 */
using UnityEngine;

public class Convex002 : HardCodedPuzzle {

    private static Vector2[] vertecii = new Vector2[]
    {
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
        new Vector2(0, 170),
        new Vector2(85, 170),
        new Vector2(170, 170),
        new Vector2(255, 170),
        new Vector2(340, 170)
    };

    /// <summary>
    /// { 0, 12, 10 } resolves to (170, 0), (170, 170) and (0, 170); the next outline { 0, 14, 12 }
    /// shares points 0 and 12.
    /// </summary>
    private static int[] LargeTriangleOneOutline = { 0, 12, 10 };
    private static int[] LargeTriangleTwoOutline = { 0, 14, 12 };
    private static int[] MediumTriangleOutline = { 7, 9, 14 };
    private static int[] SmallTriangleOneOutline = { 3, 4, 9 };
    private static int[] SmallTriangleTwoOutline = { 1, 2, 8 };
    private static int[] SquareOutline = { 2, 3, 9, 8 };
    private static int[] ParallelogramOutline = { 0, 1, 8, 7 };


    /// <summary>
    /// Has to stay below the outline fields because static fields initialize in source order.
    /// </summary>
    private static int[][] convexOutlines = { LargeTriangleOneOutline, 
                                              LargeTriangleTwoOutline, 
                                              MediumTriangleOutline,
                                              SmallTriangleOneOutline,
                                              SmallTriangleTwoOutline,
                                              SquareOutline,
                                              ParallelogramOutline};

    public Convex002()
        : base(vertecii, convexOutlines, "Convex002")
    {
        // Assigned after the base constructor has run, overriding whatever value it set.
        PointRadius = 8;
    }
}
