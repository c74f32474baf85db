/*
 * Sets out a fixed figure as 22 points and seven outlines of indexes into them, and passes both
 * with the key "bird017" to the HardCodedPuzzle base constructor.
 */
using UnityEngine;

public class Bird017 : HardCodedPuzzle
{
    /// <summary>
    /// The last point, (95,215), sits out of coordinate order after index 20. It is index 21, which
    /// the parallelogram uses, so moving it within the array would change that index.
    /// </summary>
    private static Vector2[] vertecii = new Vector2[] 
    {
        new Vector2(325, 0),    //top triangle
        new Vector2(265, 60),
        new Vector2(205, 120),
        new Vector2(325, 120),
        new Vector2(0, 155),
        new Vector2(120, 155),
        new Vector2(265, 180),
        new Vector2(325, 180),
        new Vector2(445, 180),
        new Vector2(60, 215),
        new Vector2(180, 215),
        new Vector2(205, 240),
        new Vector2(322.5f, 240),
        new Vector2(385, 240),
        new Vector2(180, 300),
        new Vector2(262.5f, 300),
        new Vector2(322.5f, 300),
        new Vector2(205, 360),
        new Vector2(325, 360),
        new Vector2(260, 415),
        new Vector2(325, 480),      
        new Vector2(95, 215),
    };

    private static int[] LargeTriangleOneOutline = new int[] //these are indexes into vertecii
    {
        0, 12, 2
    };

    private static int[] LargeTriangleTwoOutline = new int[]
    {
        12, 20, 17
    };

    private static int[] MediumTriangleOutline = new int[]
    {
        7, 8, 16
    };

    /// <summary>
    /// The small triangles share edge 5–9: (0,155), (120,155), (60,215) here and (120,155),
    /// (180,215), (60,215) in the next outline.
    /// </summary>
    private static int[] SmallTriangleOneOutline = new int[]
    {
        4, 5, 9
    };

    private static int[] SmallTriangleTwoOutline = new int[]
    {
        5, 10, 9
    };

    private static int[] SquareOutline = new int[]
    {
        6, 12, 15, 11
    };

    private static int[] ParallelogramOutline = new int[]
    {
        21, 10, 15, 14
    };

    /// <summary>
    /// This is declared after the seven outline arrays because static fields initialize in text
    /// order. Listed earlier, it would capture null entries.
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

    public Bird017()
        : base(vertecii, convexOutlines, "bird017")
    {
    }
}
