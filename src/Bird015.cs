/*
 * Builds a fixed figure from 23 points and seven outlines of indexes into them. It hands both,
 * with the key "bird015", to the HardCodedPuzzle base constructor and then sets one inherited
 * flag.
 */
using UnityEngine;

public class Bird015 : HardCodedPuzzle
{
    /// <summary>
    /// Entries are addressed only by position, counted by the 0, 5 and 10 markers. Inserting one
    /// renumbers every later point and changes the shapes the outlines trace.
    /// </summary>
    private static Vector2[] vertecii = new Vector2[]
    {
        new Vector2(325, 0),        // 0 top triangle
        new Vector2(445, 0),
        new Vector2(262.5f, 60),
        new Vector2(385, 60),
        new Vector2(505, 60),
        new Vector2(205, 120),      // 5
        new Vector2(290, 120),
        new Vector2(325, 120),
        new Vector2(375, 120),
        new Vector2(445, 120),
        new Vector2(565, 120),          // 10
        new Vector2(145, 80), 
        new Vector2(205, 205),
        new Vector2(290, 205),
        new Vector2(85, 240),
        new Vector2(170, 240),
        new Vector2(205, 240),
        new Vector2(217.5f, 277.5f),
        new Vector2(205, 290),
        new Vector2(0, 325),
        new Vector2(85, 325),
        new Vector2(157.5f, 337.5f),
        new Vector2(277.5f, 337.5f),
    };

    private static int[] LargeTriangleOneOutline = new int[] //these are indexes into vertecii
    {
        0, 9, 5
    };

    /// <summary>
    /// Points 5, 8, 18 are (205,120), (375,120), (205,290), which gives axis-aligned legs of 170.
    /// The first large triangle's slanted legs measure 120·√2 ≈ 169.7.
    /// </summary>
    private static int[] LargeTriangleTwoOutline = new int[]
    {
        5, 8, 18
    };

    private static int[] MediumTriangleOutline = new int[]
    {
        5, 16, 14
    };

    private static int[] SmallTriangleOneOutline = new int[]
    {
        4, 10, 9
    };

    private static int[] SmallTriangleTwoOutline = new int[]
    {
        17, 22, 21
    };

    private static int[] SquareOutline = new int[]
    {
        1, 4, 9, 3
    };

    private static int[] ParallelogramOutline = new int[]
    {
        14, 15, 20, 19
    };

    /// <summary>
    /// The base receives the pieces in this array's order, and the array must follow the outline
    /// arrays it reads, since static fields initialize top to bottom.
    /// </summary>
    private static int[][] convexOutlines = new int[][]
    {
        LargeTriangleOneOutline,
        LargeTriangleTwoOutline,
        MediumTriangleOutline,
        SmallTriangleOneOutline,
        SmallTriangleTwoOutline,
        SquareOutline,
        ParallelogramOutline,
    };

    public Bird015()
        : base(vertecii, convexOutlines, "bird015")
    {
        mInvertedParallelogramInHints = true;
    }
}
