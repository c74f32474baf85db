/*
 * Lays out a fixed figure as 21 points and seven index outlines and hands both, with the key
 * "bird020", to the HardCodedPuzzle base constructor.
 */
using UnityEngine;


public class Bird020 : HardCodedPuzzle
{
    private static Vector2[] vertecii = new Vector2[] 
    {
        new Vector2(120, 0),        //top triangle
        new Vector2(60, 60),
        new Vector2(180, 60),
        new Vector2(0, 120),
        new Vector2(120, 120),
        new Vector2(240, 120),
        new Vector2(60, 180),
        new Vector2(180, 180),
        new Vector2(300, 180),
        new Vector2(120, 240),
        new Vector2(205, 240),
        new Vector2(240, 240),
        new Vector2(290, 240),
        new Vector2(360, 240),
        new Vector2(205, 325),
        new Vector2(290, 325),
        new Vector2(230, 350),
        new Vector2(290, 410),
        new Vector2(230, 470),
        new Vector2(205, 495),
        new Vector2(290, 495),
    };

    /// <summary>
    /// Points 5, 13, 9 are (240,120), (360,240), (120,240). This gives a horizontal side of 240 on
    /// y = 240 with the right angle at 5.
    /// </summary>
    private static int[] outlineIndexOne = new int[] //these are indexes into vertecii
    {
        5, 13, 9
    };

    private static int[] outlineIndexTwo = new int[]
    {       
        9, 12, 17
    };

    private static int[] outlineIndexThree = new int[]
    {
        0, 4, 3
    };

    private static int[] outlineIndexFour = new int[]
    {
        16, 17, 18
    };

    private static int[] outlineIndex005 = new int[]
    {
        17, 20, 19
    };

    /// <summary>
    /// Corners here are listed in walking order: 4, 7, 9, 6 traces (120,120), (180,180), (120,240),
    /// (60,180) around the diamond.
    /// </summary>
    private static int[] outlineIndex006 = new int[]
    {
        4, 7, 9, 6
    };

    /// <summary>
    /// This outline shares edge 4–7 with the previous one, so moving either point reshapes both
    /// pieces.
    /// </summary>
    private static int[] outlineIndex007 = new int[]
    {
        0, 2, 7, 4
    };

    private static int[][] convexOutlines = new int[][]
    {
        outlineIndexOne,
        outlineIndexTwo,
        outlineIndexThree,
        outlineIndexFour,
        outlineIndex005,
        outlineIndex006,
        outlineIndex007,
    };

    public Bird020()
        : base(vertecii, convexOutlines, "bird020")
    {
    }
}
