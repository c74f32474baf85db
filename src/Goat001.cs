/*
 * Defines the puzzle keyed "goat001" from nineteen points and seven outlines, passed to
 * HardCodedPuzzle with no later changes.
 */
using UnityEngine;
public class Goat001 : HardCodedPuzzle {
    static Vector2[] vertecii = new Vector2[] {
        new Vector2(145, 0),
        new Vector2(60, 85),
        new Vector2(145, 85),
        new Vector2(0, 145),
        new Vector2(120, 145),
        new Vector2(145, 170),
        new Vector2(230, 170),
        new Vector2(265, 170),
        new Vector2(385, 170),
        new Vector2(505, 170),
        new Vector2(60, 205),
        new Vector2(205, 230),
        new Vector2(325, 230),
        new Vector2(445, 230),
        new Vector2(505, 230),
        new Vector2(145, 290),
        new Vector2(265, 290),
        new Vector2(385, 290),
        new Vector2(505, 290)
        };

    /// <summary>
    /// Points 15, 7 and 17 at (145, 290), (265, 170) and (385, 290) give a long side of 240. The
    /// next triangle shares edge 7 to 17.
    /// </summary>
    static int[] LargeTriangleOneOutline = { 15, 7, 17 }; 
    static int[] LargeTriangleTwoOutline = { 7, 9, 17 }; 
    /// <summary>
    /// Points 17, 9 and 18 give legs of 120 and a long side of about 169.7.
    /// </summary>
    static int[] MediumTriangleOutline   = { 17, 9, 18 };
    static int[] SmallTriangleOneOutline = { 5, 7, 11 };
    /// <summary>
    /// Points 1, 0 and 2 give a long side of 85 from (60, 85) to (145, 85). Point 1 is also a
    /// corner of the square and the parallelogram.
    /// </summary>
    static int[] SmallTriangleTwoOutline = { 1, 0, 2 };
    /// <summary>
    /// The corners (0, 145), (60, 85), (120, 145) and (60, 205) form a square turned 45 degrees
    /// with sides of about 84.85.
    /// </summary>
    static int[] SquareOutline           = { 3, 1, 4, 10 };
    static int[] ParallelogramOutline    = { 1, 2, 6, 5 };

    static int[][] convexOutlines = {
        LargeTriangleOneOutline,
        LargeTriangleTwoOutline,
        MediumTriangleOutline,
        SmallTriangleOneOutline,
        SmallTriangleTwoOutline,
        SquareOutline,
        ParallelogramOutline,
    };

    public Goat001()
        : base(vertecii, convexOutlines, "goat001")
    {
    }
}
