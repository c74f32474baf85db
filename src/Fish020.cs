/*
 * Defines the puzzle keyed "fish020" from twenty points with fractional coordinates and seven
 * outlines, passed to HardCodedPuzzle. An inherited flag is set afterwards.
 */
using UnityEngine;
public class Fish020 : HardCodedPuzzle {
    /// <summary>
    /// The first row sits at y = 0.6, not 0, so no point here lies on the x axis.
    /// </summary>
    static Vector2[] vertecii = new Vector2[] {
        new Vector2(0  , 0.6f),
        new Vector2(85  , 0.6f),
        new Vector2(170 , 0.6f),
        new Vector2(71.85f  , 72.55f),
        new Vector2(85  , 85.36f),
        new Vector2(301.85f , 82.85f),
        new Vector2(386.4f , 82.85f),
        new Vector2(471.55f, 82.85f),
        new Vector2(131.85f , 132.55f),
        new Vector2(251.85f , 132.55f),
        new Vector2(216.85f , 167.7f),
        new Vector2(301.85f , 167.7f),
        new Vector2(386.4f, 167.7f),
        new Vector2(471.55f , 167.7f),
        new Vector2(71.85f , 192.55f),
        new Vector2(191.85f , 192.55f),
        new Vector2(131.85f , 252.55f),
        new Vector2(216.85f , 252.55f),
        new Vector2(301.85f , 252.55f),
        new Vector2(386.4f , 252.55f)
        };

    /// <summary>
    /// Points 5, 7 and 18 at (301.85, 82.85), (471.55, 82.85) and (301.85, 252.55) give legs of
    /// about 169.7.
    /// </summary>
    static int[] outlineIndexOne       = { 5, 7, 18 }; 
    static int[] outlineIndexTwo       = { 5, 18, 16 }; 
    /// <summary>
    /// Points 0, 2 and 4 give a long side of 170 from x = 0 to 170.
    /// </summary>
    static int[] outlineIndexThree     = { 0, 2, 4 };
    static int[] outlineIndexFour      = { 3, 8, 14 };
    static int[] outlineIndex005       = { 8, 9, 15 };
    static int[] outlineIndex006       = { 8, 15, 16, 14 };
    /// <summary>
    /// The corners (386.4, 167.7), (471.55, 167.7), (386.4, 252.55) and (301.85, 252.55) give sides
    /// of about 85 and 120.
    /// </summary>
    static int[] outlineIndex007       = { 12, 13, 19, 18 };

    static int[][] convexOutlines = {
        outlineIndexOne,
        outlineIndexTwo,
        outlineIndexThree,
        outlineIndexFour,
        outlineIndex005,
        outlineIndex006,
        outlineIndex007,
    };

    public Fish020()
        : base(vertecii, convexOutlines, "fish020")
    {
        mInvertedParallelogramInHints = true;
    }
}
