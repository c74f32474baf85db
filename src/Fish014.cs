/*
 * Describes a second fixed seven-piece puzzle, keyed "fish014". It is a point table plus seven
 * outlines that index into it, all passed to the HardCodedPuzzle base, with one inherited flag set
 * after that.
 */
using UnityEngine;
public class Fish014 : HardCodedPuzzle
{
    static Vector2[] vertecii = new Vector2[] {
        new Vector2(145, 0),
        new Vector2(60, 85),
        new Vector2(145, 85),
        new Vector2(230, 85),
        new Vector2(0, 145),
        new Vector2(120, 145),
        new Vector2(145, 170),
        new Vector2(230, 170),
        new Vector2(60, 205),
        new Vector2(120, 230),
        new Vector2(205, 230),
        new Vector2(230, 255),
        new Vector2(120, 265),
        new Vector2(120, 315),
        new Vector2(205, 315),
        new Vector2(290, 315),
        new Vector2(60, 325),
        new Vector2(120, 385),
        new Vector2(205, 400)
        };

    /// <summary>
    /// Points 1, 3 and 11 at (60, 85), (230, 85) and (230, 255) give legs of 170.
    /// </summary>
    static int[] LargeTriangleOneOutline = { 1, 3, 11 }; 
    static int[] LargeTriangleTwoOutline = { 5, 15, 13 }; 
    /// <summary>
    /// Point 1 is also a corner of the large triangle and the square. Pieces that meet at a corner
    /// share one table entry instead of repeating the coordinate.
    /// </summary>
    static int[] MediumTriangleOutline   = { 1, 0, 3 };
    static int[] SmallTriangleOneOutline = { 16, 12, 17 };
    static int[] SmallTriangleTwoOutline = { 13, 14, 18 };
    static int[] SquareOutline           = { 1, 5, 8, 4 };
    /// <summary>
    /// The parallelogram runs (60, 205), (120, 145), (120, 265), (60, 325), giving sides of about
    /// 84.85 and 120.
    /// </summary>
    static int[] ParallelogramOutline    = { 8, 5, 12, 16 };

    static int[][] convexOutlines = {
        LargeTriangleOneOutline,
        LargeTriangleTwoOutline,
        MediumTriangleOutline,
        SmallTriangleOneOutline,
        SmallTriangleTwoOutline,
        SquareOutline,
        ParallelogramOutline,
    };
    public Fish014()
        : base(vertecii, convexOutlines, "fish014")
    {
        // Assigned after the base constructor has run, so it overrides the base's value.
        mInvertedParallelogramInHints = true;
    }
}
