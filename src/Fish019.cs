/*
 * Defines the puzzle keyed "fish019" from sixteen points and seven outlines passed to
 * HardCodedPuzzle. Its point table matches Fish021's point for point, but each class has its own
 * array, so editing one leaves the other unchanged.
 */
using UnityEngine;
public class Fish019 : HardCodedPuzzle {
    static Vector2[] vertecii = new Vector2[] {
        new Vector2(180, 0),
        new Vector2(120, 60),
        new Vector2(240, 60),
        new Vector2(60, 120),
        new Vector2(180, 120),
        new Vector2(300, 120),
        new Vector2(0, 180),
        new Vector2(120, 180),
        new Vector2(240, 180),
        new Vector2(360, 180),
        new Vector2(60, 240),
        new Vector2(180, 240),
        new Vector2(300, 240),
        new Vector2(120, 300),
        new Vector2(240, 300),
        new Vector2(180, 360)
        };

    /// <summary>
    /// Points 1, 8 and 13 at (120, 60), (240, 180) and (120, 300) give a long side of 240.
    /// </summary>
    static int[] outlineIndexOne       = { 1, 8, 13 }; 
    static int[] outlineIndexTwo       = { 1, 13, 6 }; 
    /// <summary>
    /// Points 0, 5 and 4 give legs of 120 and a long side of about 169.7, the medium triangle.
    /// </summary>
    static int[] outlineIndexThree     = { 0, 5, 4 };
    static int[] outlineIndexFour      = { 8, 12, 14 };
    static int[] outlineIndex005       = { 4, 5, 8 };
    static int[] outlineIndex006       = { 5, 9, 12, 8 };
    /// <summary>
    /// Points 8, 14, 15 and 11 give a parallelogram with sides of 120 and about 84.85.
    /// </summary>
    static int[] outlineIndex007       = { 8, 14, 15, 11 };

    static int[][] convexOutlines = {
        outlineIndexOne,
        outlineIndexTwo,
        outlineIndexThree,
        outlineIndexFour,
        outlineIndex005,
        outlineIndex006,
        outlineIndex007,
    };

    public Fish019()
        : base(vertecii, convexOutlines, "fish019")
    {
        mInvertedParallelogramInHints = true;
    }
}
