/*
 * Defines the puzzle keyed "fish022" from eighteen points and seven outlines passed to
 * HardCodedPuzzle. Two inherited flags are set afterwards.
 */
using UnityEngine;
public class Fish022 : HardCodedPuzzle {
    static Vector2[] vertecii = new Vector2[] {
        new Vector2(85 , 0),
        new Vector2(170 , 0),
        new Vector2(340 , 50),
        new Vector2(0  , 85),
        new Vector2(85  , 85),
        new Vector2(170 , 85),
        new Vector2(255 , 85),
        new Vector2(280 , 110),
        new Vector2(0  , 170),
        new Vector2(85  , 170),
        new Vector2(120 , 170),
        new Vector2(170 , 170),
        new Vector2(240 , 170),
        new Vector2(255 , 170),
        new Vector2(340 , 170),
        new Vector2(60 , 230),
        new Vector2(180 , 230),
        new Vector2(120 , 290)
        };

    /// <summary>
    /// Points 1, 14 and 11 at (170, 0), (340, 170) and (170, 170) give legs of 170.
    /// </summary>
    static int[] outlineIndexOne       = { 1, 14, 11 }; 
    static int[] outlineIndexTwo       = { 8, 12, 17 }; 
    static int[] outlineIndexThree     = { 1, 11, 4 };
    /// <summary>
    /// Points 4, 11 and 9 give legs of 85. The triangle shares edge 4 to 11 with the outline above.
    /// </summary>
    static int[] outlineIndexFour      = { 4, 11, 9 };
    static int[] outlineIndex005       = { 2, 14, 7 };
    /// <summary>
    /// The corners (0, 85), (85, 85), (85, 170) and (0, 170) form an axis-aligned square with sides
    /// of 85.
    /// </summary>
    static int[] outlineIndex006       = { 3, 4, 9, 8 };
    static int[] outlineIndex007       = { 0, 1, 4, 3 };

    static int[][] convexOutlines = {
        outlineIndexOne,
        outlineIndexTwo,
        outlineIndexThree,
        outlineIndexFour,
        outlineIndex005,
        outlineIndex006,
        outlineIndex007,
    };

    public Fish022()
        : base(vertecii, convexOutlines, "fish022")
    {
        // Both flags are set after the base constructor runs, so they override its defaults.
        mUseSmallPuzzlePoint = true;
        mInvertedParallelogramInHints = true;
    }
}
