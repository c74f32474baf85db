/*
 * Defines the puzzle keyed "fish026": seventeen points and seven outlines, passed to
 * HardCodedPuzzle with no later changes.
 */
using UnityEngine;
public class Fish026 : HardCodedPuzzle {
    static Vector2[] vertecii = new Vector2[] {
        new Vector2(300  , 0),
        new Vector2(0, 60),
        new Vector2(120 , 60),
        new Vector2(240 , 60),
        new Vector2(360 , 60),
        new Vector2(445 , 60),
        new Vector2(530 , 60),
        new Vector2(60 , 120),
        new Vector2(180 , 120),
        new Vector2(300 , 120),
        new Vector2(420 , 120),
        new Vector2(445 , 145),
        new Vector2(0, 180),
        new Vector2(120 , 180),
        new Vector2(240 , 180),
        new Vector2(360 , 180),
        new Vector2(480 , 180)
        };

    /// <summary>
    /// Points 1, 3 and 13 at (0, 60), (240, 60) and (120, 180) give a long side of 240.
    /// </summary>
    static int[] LargeTriangleOneOutline = { 1, 3, 13 }; 
    static int[] LargeTriangleTwoOutline = { 4, 16, 14 }; 
    /// <summary>
    /// Points 4, 6 and 11 give a long side of 170, from x = 360 to 530.
    /// </summary>
    static int[] MediumTriangleOutline   = { 4, 6, 11 };
    static int[] SmallTriangleOneOutline = { 3, 9, 8 };
    static int[] SmallTriangleTwoOutline = { 7, 13, 12 };
    /// <summary>
    /// The corners (300, 0), (360, 60), (300, 120) and (240, 60) form a square turned 45 degrees
    /// with sides of about 84.85.
    /// </summary>
    static int[] SquareOutline           = { 0, 4, 9, 3 };
    /// <summary>
    /// Points 8, 9, 14 and 13 give sides of 120 and about 84.85.
    /// </summary>
    static int[] ParallelogramOutline    = { 8, 9, 14, 13 };

    static int[][] convexOutlines = {
        LargeTriangleOneOutline,
        LargeTriangleTwoOutline,
        MediumTriangleOutline,
        SmallTriangleOneOutline,
        SmallTriangleTwoOutline,
        SquareOutline,
        ParallelogramOutline,
    };

    public Fish026()
        : base(vertecii, convexOutlines, "fish026")
    {
    }
}
