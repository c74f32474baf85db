/*
 * Defines the puzzle keyed "fish024" from seventeen points and seven outlines passed to
 * HardCodedPuzzle, then sets one inherited flag.
 */
using UnityEngine;
public class Fish024 : HardCodedPuzzle {
    static Vector2[] vertecii = new Vector2[] {
        new Vector2(85  , 0),
        new Vector2(170 , 0),
        new Vector2(255 , 0),
        new Vector2(340 , 0),
        new Vector2(0  , 43),
        new Vector2(85  , 43),
        new Vector2(85  , 85),
        new Vector2(170 , 85),
        new Vector2(255 , 85),
        new Vector2(340 , 85),
        new Vector2(425 , 85),
        new Vector2(0  , 128),
        new Vector2(85  , 128),
        new Vector2(85  , 170),
        new Vector2(170 , 170),
        new Vector2(255 , 170),
        new Vector2(340 , 170)
        };

    /// <summary>
    /// Points 1, 3 and 16 at (170, 0), (340, 0) and (340, 170) give legs of 170.
    /// </summary>
    static int[] outlineIndexOne       = { 1, 3, 16 }; 
    static int[] outlineIndexTwo       = { 1, 16, 14 }; 
    static int[] outlineIndexThree     = { 3, 10, 16 };
    static int[] outlineIndexFour      = { 0, 1, 7 };
    static int[] outlineIndex005       = { 6, 14, 13 };
    /// <summary>
    /// The corners (0, 43), (85, 43), (85, 128) and (0, 128) form an axis-aligned square with sides
    /// of 85.
    /// </summary>
    static int[] outlineIndex006       = { 4, 5, 12, 11 };
    /// <summary>
    /// The corners (85, 0), (170, 85), (170, 170) and (85, 85) give sides of about 120.2 and 85.
    /// </summary>
    static int[] outlineIndex007       = { 0, 7, 14, 6 };

    static int[][] convexOutlines = {
        outlineIndexOne,
        outlineIndexTwo,
        outlineIndexThree,
        outlineIndexFour,
        outlineIndex005,
        outlineIndex006,
        outlineIndex007,
    };

    public Fish024()
        : base(vertecii, convexOutlines, "fish024")
    {
        mInvertedParallelogramInHints = true;
    }
}
