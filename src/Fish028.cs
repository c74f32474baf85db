/*
 * Defines the puzzle keyed "fish028" from twenty points and seven outlines passed to
 * HardCodedPuzzle, then sets one inherited flag.
 */
using UnityEngine;
public class Fish028 : HardCodedPuzzle {
    /// <summary>
    /// Outlines use array position, not coordinate order. Point 19 at (315, 170) comes last rather
    /// than among the other y = 170 entries, and moving it there would shift indices 7 to 18.
    /// </summary>
    static Vector2[] vertecii = new Vector2[] {
        new Vector2(289.13f, 0),
        new Vector2(289.13f, 85),
        new Vector2(373.98f, 85),
        new Vector2(458.83f, 85),
        new Vector2(230  , 170),
        new Vector2(289.13f, 170),
        new Vector2(373.98f, 170),
        new Vector2(400  , 170),
        new Vector2(60   , 220),
        new Vector2(180  , 220),
        new Vector2(145  , 255),
        new Vector2(230  , 255),
        new Vector2(315  , 255),
        new Vector2(0    , 280),
        new Vector2(120  , 280),
        new Vector2(60   , 340),
        new Vector2(145  , 340),
        new Vector2(230  , 340),
        new Vector2(230  , 425),
        new Vector2(315, 170)
        };

    /// <summary>
    /// Points 4, 7 and 17 at (230, 170), (400, 170) and (230, 340) give legs of 170.
    /// </summary>
    static int[] LargeTriangleOneOutline = { 4, 7, 17 }; 
    static int[] LargeTriangleTwoOutline = { 4, 17, 15 }; 
    /// <summary>
    /// Points 0, 2 and 5 give a long side of 170, from (289.13, 0) to (289.13, 170).
    /// </summary>
    static int[] MediumTriangleOutline   = { 0, 2, 5 };
    static int[] SmallTriangleOneOutline = { 8, 9, 14 };
    static int[] SmallTriangleTwoOutline = { 16, 17, 18 };
    static int[] SquareOutline           = { 8, 14, 15, 13 };
    /// <summary>
    /// The corners (373.98, 85), (458.83, 85), (373.98, 170) and (289.13, 170) give sides of about
    /// 84.85 and 120.
    /// </summary>
    static int[] ParallelogramOutline    = { 2, 3, 6, 5 };

    static int[][] convexOutlines = {
        LargeTriangleOneOutline,
        LargeTriangleTwoOutline,
        MediumTriangleOutline,
        SmallTriangleOneOutline,
        SmallTriangleTwoOutline,
        SquareOutline,
        ParallelogramOutline,
    };

    public Fish028()
        : base(vertecii, convexOutlines, "fish028")
    {
        mInvertedParallelogramInHints = true;
    }
}
