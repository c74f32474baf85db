/*
 * Defines the puzzle keyed "fish027" from twenty-two points and seven outlines passed to
 * HardCodedPuzzle, then sets one inherited flag.
 */
using UnityEngine;
public class Fish027 : HardCodedPuzzle {
    static Vector2[] vertecii = new Vector2[] {
        new Vector2(555  , 0),
        new Vector2(0    , 60),
        new Vector2(82   , 61),
        new Vector2(170  , 60),
        new Vector2(290  , 60),
        new Vector2(410  , 60),
        new Vector2(495  , 60),
        new Vector2(110  , 122),
        new Vector2(230  , 120),
        new Vector2(350  , 120),
        new Vector2(435  , 120),
        new Vector2(555  , 120),
        new Vector2(85   , 145),
        new Vector2(325  , 145),
        new Vector2(410  , 145),
        new Vector2(50   , 180),
        new Vector2(127.5f, 180),
        new Vector2(170  , 180),
        new Vector2(212.5f, 180),
        new Vector2(290  , 180),
        new Vector2(495  , 180),
        new Vector2(212.5f, 265)
        };

    /// <summary>
    /// Points 3, 5 and 19 at (170, 60), (410, 60) and (290, 180) give a long side of 240. The next
    /// triangle shares edge 3 to 19.
    /// </summary>
    static int[] LargeTriangleOneOutline = { 3, 5, 19 }; 
    static int[] LargeTriangleTwoOutline = { 3, 19, 15 }; 
    static int[] MediumTriangleOutline   = { 1, 3, 12 };
    /// <summary>
    /// Points 0, 11 and 6 at (555, 0), (555, 120) and (495, 60) give a long side of 120.
    /// </summary>
    static int[] SmallTriangleOneOutline = { 0, 11, 6 };
    /// <summary>
    /// Points 16, 18 and 21 at (127.5, 180), (212.5, 180) and (212.5, 265) give legs of 85.
    /// </summary>
    static int[] SmallTriangleTwoOutline = { 16, 18, 21 };
    /// <summary>
    /// The corners (495, 60), (555, 120), (495, 180) and (435, 120) give sides of about 84.85.
    /// </summary>
    static int[] SquareOutline           = { 6, 11, 20, 10 };
    static int[] ParallelogramOutline    = { 5, 6, 14, 13 };

    static int[][] convexOutlines = {
        LargeTriangleOneOutline,
        LargeTriangleTwoOutline,
        MediumTriangleOutline,
        SmallTriangleOneOutline,
        SmallTriangleTwoOutline,
        SquareOutline,
        ParallelogramOutline,
    };

    public Fish027()
        : base(vertecii, convexOutlines, "fish027")
    {
        mInvertedParallelogramInHints = true;
    }
}
