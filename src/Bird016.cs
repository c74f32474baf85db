/*
 * Defines a fixed figure by listing its corner points and seven outlines that reference them by
 * index, passing both with the key "bird016" to HardCodedPuzzle. Unlike several sibling figures,
 * its constructor sets no inherited flag.
 */
using UnityEngine;

public class Bird016 : HardCodedPuzzle
{
    /// <summary>
    /// Several points carry two-decimal coordinates, such as (201.71, 203.48). Outlines meet only
    /// through shared indexes, so editing one value moves every outline that uses that point.
    /// </summary>
    private static Vector2[] vertecii = new Vector2[] 
    {
        new Vector2(325, 0),    //top triangle
        new Vector2(35, 35),
        new Vector2(120, 35),
        new Vector2(205, 35),
        new Vector2(265, 60),
        new Vector2(120, 120),
        new Vector2(202.5f, 120),
        new Vector2(290, 120),
        new Vector2(325, 120),
        new Vector2(375, 120),
        new Vector2(60, 180),
        new Vector2(180, 180),
        new Vector2(201.71f, 203.48f),
        new Vector2(287.98f, 203.48f),
        new Vector2(373.7f, 203.48f),
        new Vector2(0, 240),
        new Vector2(116.54f, 240),
        new Vector2(240, 240),
        new Vector2(290, 290),
        new Vector2(372.5f,290),
        new Vector2(372.75f, 374.56f),
    };

    private static int[] LargeTriangleOneOutline = new int[] //these are indexes into vertecii
    {
        1, 3, 12
    };

    private static int[] LargeTriangleTwoOutline = new int[]
    {
        12, 14, 20
    };

    /// <summary>
    /// Points 0, 8, 6 are (325,0), (325,120), (202.5,120). This puts a right angle at 8, with a
    /// vertical leg of 120 and a horizontal leg of 122.5.
    /// </summary>
    private static int[] MediumTriangleOutline = new int[]
    {
        0, 8, 6
    };

    private static int[] SmallTriangleOneOutline = new int[]
    {
        7, 9, 13
    };

    private static int[] SmallTriangleTwoOutline = new int[]
    {
        10, 16, 15
    };

    /// <summary>
    /// The square shares point 6 with the medium triangle, edge 7–13 with the first small triangle
    /// and edge 12–13 with the second large triangle...
    /// </summary>
    private static int[] SquareOutline = new int[]
    {
        6, 7, 13, 12
    };

    private static int[] ParallelogramOutline = new int[]
    {
        10, 11, 17, 16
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

    public Bird016()
        : base(vertecii, convexOutlines, "bird016")
    {
    }
}
