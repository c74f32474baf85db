/*
 * Describes one fixed figure as a table of 2D points plus seven outlines that select points by
 * index. It passes both, with the key "bird014", to the HardCodedPuzzle base constructor and then
 * sets one inherited flag.
 */
using UnityEngine;

public class Bird014 : HardCodedPuzzle
{
    private static Vector2[] vertecii = new Vector2[] 
    {
        new Vector2(120, 0),    //top triangle
        new Vector2(240, 0),
        new Vector2(60, 60),
        new Vector2(180, 60),
        new Vector2(300, 60),
        new Vector2(0, 120),
        new Vector2(120, 120),
        new Vector2(240, 120),
        new Vector2(360, 120),
        new Vector2(180, 180),
        new Vector2(300, 180),
        new Vector2(275, 205),
        new Vector2(300, 205),
        new Vector2(360, 205),
        new Vector2(420, 205),
        new Vector2(445, 205),
        new Vector2(240, 240),
        new Vector2(360, 265),
        new Vector2(480, 265),
        new Vector2(180, 300),
        new Vector2(300, 300),
    };

    /// <summary>
    /// Indexes 1, 8, 16 give (240,0), (360,120), (240,240). That is two slanted legs of 120·√2 ≈
    /// 169.7 and a vertical side of 240 at x = 240, which the second large triangle shares.
    /// </summary>
    private static int[] LargeTriangleOneOutline = new int[] //these are indexes into vertecii
    {
        1, 8, 16
    };

    private static int[] LargeTriangleTwoOutline = new int[]
    {
        1, 16, 6
    };

    private static int[] MediumTriangleOutline = new int[]
    {
        8, 15, 11
    };

    private static int[] SmallTriangleOneOutline = new int[]
    {
        16, 20, 19
    };

    private static int[] SmallTriangleTwoOutline = new int[]
    {
        2, 6, 5
    };

    private static int[] SquareOutline = new int[]
    {
        0, 3, 6, 2
    };

    private static int[] ParallelogramOutline = new int[]
    {
        12, 14, 18, 17
    };

    /// <summary>
    /// This must stay below the seven arrays it lists, because static initializers run in text
    /// order and an outline array read earlier would still be null.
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

    public Bird014()
        : base(vertecii, convexOutlines, "bird014")
    {
        // This is set in the body, so it takes effect only after the base constructor has already
        // run with the tables.
        mInvertedParallelogramInHints = true;
    }
}
