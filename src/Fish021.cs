/*
 * Defines the puzzle keyed "fish021". It reuses Fish019's point layout but arranges different
 * outlines over it, and sets no flags after the base constructor.
 */
using UnityEngine;
public class Fish021 : HardCodedPuzzle {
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
    /// Points 2, 9 and 14 at (240, 60), (360, 180) and (240, 300) give a long side of 240.
    /// </summary>
    static int[] outlineIndexOne       = { 2, 9, 14 }; 
    static int[] outlineIndexTwo       = { 2, 14, 7 }; 
    /// <summary>
    /// Points 1, 2 and 7 give legs of 120 and a long side of about 169.7.
    /// </summary>
    static int[] outlineIndexThree     = { 1, 2, 7 };
    /// <summary>
    /// Points 0, 2 and 1 give a long side of 120. Point 2 is shared with both outlines above.
    /// </summary>
    static int[] outlineIndexFour      = { 0, 2, 1 };
    static int[] outlineIndex005       = { 11, 14, 15 };
    static int[] outlineIndex006       = { 3, 7, 10, 6 };
    /// <summary>
    /// Points 7, 11, 15 and 13 form a parallelogram with sides of about 84.85 and 120.
    /// </summary>
    static int[] outlineIndex007       = { 7, 11, 15, 13 };

    static int[][] convexOutlines = {
        outlineIndexOne,
        outlineIndexTwo,
        outlineIndexThree,
        outlineIndexFour,
        outlineIndex005,
        outlineIndex006,
        outlineIndex007,
    };

    public Fish021()
        : base(vertecii, convexOutlines, "fish021")
    {
    }
}
