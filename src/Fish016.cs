/*
 * Defines the puzzle keyed "fish016" from a point table on a 60-unit grid and seven outlines
 * indexing it. It sets no inherited flags, so the base defaults apply.
 */
using UnityEngine;
public class Fish016 : HardCodedPuzzle {
    static Vector2[] vertecii = new Vector2[] {
        new Vector2(120, 0),
        new Vector2(180, 60),
        new Vector2(120, 120),
        new Vector2(240, 120),
        new Vector2(60, 180),
        new Vector2(180, 180),
        new Vector2(300, 180),
        new Vector2(0, 240),
        new Vector2(120, 240),
        new Vector2(240, 240),
        new Vector2(360, 240),
        new Vector2(60, 300),
        new Vector2(180, 300),
        new Vector2(300, 300),
        new Vector2 (120, 360),
        new Vector2 (240, 360),
        new Vector2(180, 420),
        new Vector2(120, 480)
        };

    /// <summary>
    /// Points 8, 3 and 10 at (120, 240), (240, 120) and (360, 240) give legs of about 169.7 and a
    /// long side of 240.
    /// </summary>
    static int[] LargeTriangleOneOutline = { 8, 3, 10 }; 
    static int[] LargeTriangleTwoOutline = { 8, 10, 15 }; 
    static int[] MediumTriangleOutline   = { 14, 15, 17 };
    /// <summary>
    /// Points 14, 12 and 15 give legs of about 84.85 and a long side of 120, the smallest triangle.
    /// </summary>
    static int[] SmallTriangleOneOutline = { 14, 12, 15 };
    static int[] SmallTriangleTwoOutline = { 1, 3, 5 };
    /// <summary>
    /// Points 7, 4, 8 and 11 form a square turned 45 degrees with sides of about 84.85, matching
    /// the small triangle's legs.
    /// </summary>
    static int[] SquareOutline           = { 7, 4, 8, 11 };
    static int[] ParallelogramOutline    = { 0, 1, 5, 2 };

    static int[][] convexOutlines = {
        LargeTriangleOneOutline,
        LargeTriangleTwoOutline,
        MediumTriangleOutline,
        SmallTriangleOneOutline,
        SmallTriangleTwoOutline,
        SquareOutline,
        ParallelogramOutline,
    };

    /// <summary>
    /// The empty body leaves every inherited setting as HardCodedPuzzle initialises it.
    /// </summary>
    public Fish016()
        : base(vertecii, convexOutlines, "fish016")
    {
    }
}
