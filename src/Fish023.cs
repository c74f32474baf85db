/*
 * Defines the puzzle keyed "fish023" from nineteen points and seven outlines passed to
 * HardCodedPuzzle, then sets one inherited flag.
 */
using UnityEngine;
public class Fish023 : HardCodedPuzzle {
    static Vector2[] vertecii = new Vector2[] {
        new Vector2(425 , 0),
        new Vector2(0 , 85),
        new Vector2(85  , 85),
        new Vector2(170 , 85),
        new Vector2(255 , 85),
        new Vector2(340 , 85),
        new Vector2(425 , 85),
        new Vector2(460 , 85),
        new Vector2(280 , 145),
        new Vector2(400 , 145),
        new Vector2(520 , 145),
        new Vector2(85  , 170),
        new Vector2(170 , 170),
        new Vector2(255 , 170),
        new Vector2(220 , 205),
        new Vector2(340 , 205),
        new Vector2(0 , 255),
        new Vector2(85  , 255),
        new Vector2(170 , 255)
        };

    /// <summary>
    /// Points 3, 5 and 18 at (170, 85), (340, 85) and (170, 255) give legs of 170. The next
    /// triangle shares edge 3 to 18.
    /// </summary>
    static int[] outlineIndexOne       = { 3, 5, 18 }; 
    static int[] outlineIndexTwo       = { 3, 18, 16 }; 
    /// <summary>
    /// Points 1, 3 and 11 give a long side of 170 from (0, 85) to (170, 85).
    /// </summary>
    static int[] outlineIndexThree     = { 1, 3, 11 };
    static int[] outlineIndexFour      = { 0, 6, 5 };
    static int[] outlineIndex005       = { 8, 15, 14 };
    /// <summary>
    /// Point 5 is a corner of this square, of both large triangles and of the parallelogram below.
    /// </summary>
    static int[] outlineIndex006       = { 5, 9, 15, 8 };
    /// <summary>
    /// The corners (340, 85), (460, 85), (520, 145) and (400, 145) give sides of 120 and about
    /// 84.85.
    /// </summary>
    static int[] outlineIndex007       = { 5, 7, 10, 9 };

    static int[][] convexOutlines = {
        outlineIndexOne,
        outlineIndexTwo,
        outlineIndexThree,
        outlineIndexFour,
        outlineIndex005,
        outlineIndex006,
        outlineIndex007,
    };

    public Fish023()
        : base(vertecii, convexOutlines, "fish023")
    {
        mInvertedParallelogramInHints = true;
    }
}
