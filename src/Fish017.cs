/*
 * Defines the puzzle keyed "fish017": twenty points and seven outlines, passed unchanged to the
 * HardCodedPuzzle base constructor.
 */
using UnityEngine;
public class Fish017 : HardCodedPuzzle {
    static Vector2[] vertecii = new Vector2[] {
        new Vector2(95, 0),
        new Vector2(95, 85),
        new Vector2(180, 85),
        new Vector2(0, 145),
        new Vector2(95, 170),
        new Vector2(145, 170),
        new Vector2(180, 170),
        new Vector2(265, 170),
        new Vector2(0, 230),
        new Vector2(85, 230),
        new Vector2(205, 230),
        new Vector2(325, 230),
        new Vector2(95, 290),
        new Vector2(145, 290),
        new Vector2(180, 290),
        new Vector2(265, 290),
        new Vector2(0, 315),
        new Vector2(95, 375),
        new Vector2(180, 375),
        new Vector2(95, 460)
        };

    /// <summary>
    /// Points 0, 4 and 7 at (95, 0), (95, 170) and (265, 170) give legs of 170 and a long side of
    /// about 240.4.
    /// </summary>
    static int[] LargeTriangleOneOutline = { 0, 7, 4 }; 
    static int[] LargeTriangleTwoOutline = { 12, 15, 19 }; 
    /// <summary>
    /// Points 3, 9 and 16 at (0, 145), (85, 230) and (0, 315) give legs near 120.2 and a long side
    /// of 170.
    /// </summary>
    static int[] MediumTriangleOutline   = { 3, 9, 16 };
    static int[] SmallTriangleOneOutline = { 5, 7, 10 };
    /// <summary>
    /// This triangle shares points 7 and 10 with the one above, so the two small triangles meet
    /// along a common edge.
    /// </summary>
    static int[] SmallTriangleTwoOutline = { 10, 7, 11 };
    /// <summary>
    /// The square's corners at (145, 170), (205, 230), (145, 290) and (85, 230) give sides of about
    /// 84.85.
    /// </summary>
    static int[] SquareOutline           = { 5, 10, 13, 9 };
    static int[] ParallelogramOutline    = { 10, 11, 15, 13 };

    static int[][] convexOutlines = {
        LargeTriangleOneOutline,
        LargeTriangleTwoOutline,
        MediumTriangleOutline,
        SmallTriangleOneOutline,
        SmallTriangleTwoOutline,
        SquareOutline,
        ParallelogramOutline,
    };

    public Fish017()
        : base(vertecii, convexOutlines, "fish017")
    {
    }
}
