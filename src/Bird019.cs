/*
 * Describes a fixed figure as 20 points and seven index outlines. It passes them with the key
 * "bird019" to the HardCodedPuzzle base constructor and then turns on one inherited flag.
 */
using UnityEngine;


public class Bird019 : HardCodedPuzzle
{
    private static Vector2[] vertecii = new Vector2[] 
    {
        new Vector2(410, 0),        //top triangle //0
        new Vector2(240, 50),
        new Vector2(325, 85),
        new Vector2(410, 85),
        new Vector2(495, 85),
        new Vector2(180, 110),
        new Vector2(385, 110),
        new Vector2(120, 170),
        new Vector2(240, 170),
        new Vector2(325, 170),
        new Vector2(410, 170),      //10
        new Vector2(240, 205), 
        new Vector2(325, 205),
        new Vector2(60, 230),
        new Vector2(180, 230),
        new Vector2(385, 230),
        new Vector2(0, 290),
        new Vector2(120, 290),
        new Vector2(240, 290),
        new Vector2(325, 290),
    };

    /// <summary>
    /// The outline names carry no shape; only their position in convexOutlines orders them. Here 7,
    /// 18, 16 are (120,170), (240,290), (0,290), with a horizontal side of 240.
    /// </summary>
    private static int[] outlineIndexOne = new int[] //these are indexes into vertecii
    {
        7, 18, 16
    };

    private static int[] outlineIndexTwo = new int[]
    {       
        1, 18, 7
    };

    private static int[] outlineIndexThree = new int[]
    {
        0, 4, 10
    };

    private static int[] outlineIndexFour = new int[]
    {
        0, 3, 2
    };

    private static int[] outlineIndex005 = new int[]
    {
        2, 3, 9
    };

    /// <summary>
    /// An axis-aligned square 85 on a side: (240,205), (325,205), (325,290), (240,290).
    /// </summary>
    private static int[] outlineIndex006 = new int[]
    {
        11, 12, 19, 18
    };

    /// <summary>
    /// Points 9, 6, 15, 19 step by (60,−60), (0,120), (−60,60), (0,−120). Opposite steps cancel, so
    /// the outline closes as a parallelogram.
    /// </summary>
    private static int[] outlineIndex007 = new int[]
    {
        9, 6, 15, 19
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

    public Bird019()
        : base(vertecii, convexOutlines, "bird019")
    {
        mInvertedParallelogramInHints = true;
    }
}
