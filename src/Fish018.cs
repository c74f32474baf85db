/*
 * Defines the puzzle keyed "fish018" from nineteen points and seven outlines passed to
 * HardCodedPuzzle, then sets one inherited flag.
 */
using UnityEngine;
public class Fish018 : HardCodedPuzzle {
    static Vector2[] vertecii = new Vector2[] {
        new Vector2(120, 0),
        new Vector2(240, 0),
        new Vector2(60, 60),
        new Vector2(180, 60),
        new Vector2(300, 60),
        new Vector2(0, 120),
        new Vector2(120, 120),
        new Vector2(240, 120),
        new Vector2(325, 120),
        new Vector2(410, 120),
        new Vector2(60, 180),
        new Vector2(180, 180),
        new Vector2(300, 180),
        new Vector2(120, 240),
        new Vector2(240, 240),
        new Vector2(360, 240),
        new Vector2(120, 325),
        new Vector2(205, 325),
        new Vector2(325, 205)
        };

    /// <summary>
    /// These names are only ordinals. Judged by side lengths, the lists follow the same piece order
    /// as the named files: points 0, 13 and 5 give legs of about 169.7 and a long side of 240.
    /// </summary>
    static int[] outlineIndexOne       = { 0, 13, 5 }; 
    static int[] outlineIndexTwo       = { 0, 7, 13 }; 
    /// <summary>
    /// Points 7, 9 and 18 at (240, 120), (410, 120) and (325, 205) give legs near 120.2 and a long
    /// side of 170, the medium triangle.
    /// </summary>
    static int[] outlineIndexThree     = { 7, 9, 18 };
    static int[] outlineIndexFour      = { 12, 15, 14 };
    static int[] outlineIndex005       = { 13, 17, 16 };
    static int[] outlineIndex006       = { 7, 12, 14, 11 };
    /// <summary>
    /// Points 0, 1, 4 and 3 run (120, 0), (240, 0), (300, 60), (180, 60), a parallelogram with
    /// sides of 120 and about 84.85.
    /// </summary>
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

    public Fish018()
        : base(vertecii, convexOutlines, "fish018")
    {
        mInvertedParallelogramInHints = true;
    }
}
