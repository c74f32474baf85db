/*
 * Lays out a fixed figure as 21 points and seven index outlines and passes both with the key
 * "boat007" to the HardCodedPuzzle base constructor.
 */
using UnityEngine;


public class Boat007 : HardCodedPuzzle
{
    private static Vector2[] vertecii = new Vector2[] 
    {
        new Vector2(170, 0),     // 0 top triangle
        new Vector2(85, 85),
        new Vector2(170, 85),
        new Vector2(145, 145),
        new Vector2(85, 155),
        new Vector2(170, 170),
        new Vector2(85, 205),
        new Vector2(205, 205),
        new Vector2(0, 240),
        new Vector2(85, 240),
        new Vector2(145, 265),
        new Vector2(265, 265),
        new Vector2(0, 325),
        new Vector2(27.5f, 325),
        new Vector2(85, 325),
        new Vector2(147.5f, 325),
        new Vector2(205, 325),
        new Vector2(267.5f, 325),
        new Vector2(325, 325),
        new Vector2(87.5f, 385),
        new Vector2(207.5f, 385),
    };

    /// <summary>
    /// Points 7, 18, 14 are (205,205), (325,325), (85,325), with a horizontal side of 240 at y =
    /// 325. This outline shares edge 7–14 with the next one.
    /// </summary>
    private static int[] LargeTriangleOneOutline = new int[] //these are indexes into vertecii
    {
        7, 18, 14
    };

    private static int[] LargeTriangleTwoOutline = new int[]
    {
        1, 7, 14
    };

    private static int[] MediumTriangleOutline = new int[]
    {
        0, 5, 1
    };

    private static int[] SmallTriangleOneOutline = new int[]
    {
        4, 9, 8
    };

    private static int[] SmallTriangleTwoOutline = new int[]
    {
        13, 15, 19
    };

    /// <summary>
    /// Points 8, 9, 14, 12 are (0,240), (85,240), (85,325), (0,325), an axis-aligned square of side
    /// 85. It shares edge 8–9 with the first small triangle.
    /// </summary>
    private static int[] SquareOutline = new int[]
    {
        8, 9, 14, 12
    };

    /// <summary>
    /// Walks (147.5,325), (267.5,325), (207.5,385), (87.5,385). Its edge 15–19 is also a side of
    /// the second small triangle.
    /// </summary>
    private static int[] ParallelogramOutline = new int[]
    {
        15, 17, 20, 19
    };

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

    public Boat007()
        : base(vertecii, convexOutlines, "boat007")
    {
    }
}
