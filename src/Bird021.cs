/*
 * Specifies a fixed figure as 23 points and seven index outlines. It passes both with the key
 * "bird021" to the HardCodedPuzzle base constructor, then sets one inherited flag in its body.
 */
using UnityEngine;

public class Bird021 : HardCodedPuzzle
{
    private static Vector2[] vertecii = new Vector2[] 
    {
        new Vector2(0, 0),   //0
        new Vector2(120, 0),    
        new Vector2(600, 60),       //2
        new Vector2(70, 70),
        new Vector2(120, 120),
        new Vector2(240, 120),
        new Vector2(360, 120),
        new Vector2(335, 145),
        new Vector2(70, 155),
        new Vector2(155, 155),
        new Vector2(180, 180),
        new Vector2(300, 180),
        new Vector2(275, 205),
        new Vector2(395, 205),
        new Vector2(70, 240),
        new Vector2(155, 240),
        new Vector2(240, 240),
        new Vector2(335, 265),
        new Vector2(455, 265),
        new Vector2(155, 325),
        new Vector2(240, 325),
        new Vector2(395, 325),
        new Vector2(515, 325),
    };

    private static int[] outlineIndexOne = new int[] //these are indexes into vertecii
    {
        3, 16, 14
    };

    private static int[] outlineIndexTwo = new int[]
    {       
        4, 6, 16
    };

    /// <summary>
    /// Points 0, 1, 4 are (0,0), (120,0), (120,120), with legs of 120 meeting at 1.
    /// </summary>
    private static int[] outlineIndexThree = new int[]
    {
        0, 1, 4
    };

    private static int[] outlineIndexFour = new int[]
    {
        13, 18, 17
    };

    private static int[] outlineIndex005 = new int[]
    {
        16, 20, 19
    };

    /// <summary>
    /// Points 7, 13, 17, 12 form a diamond, each edge stepping ±60 on both axes. It shares edge
    /// 13–17 with the triangle above and point 17 with the parallelogram.
    /// </summary>
    private static int[] outlineIndex006 = new int[]
    {
        7, 13, 17, 12
    };

    /// <summary>
    /// Walks (335,265), (455,265), (515,325), (395,325), giving two horizontal sides of 120 offset
    /// by 60.
    /// </summary>
    private static int[] outlineIndex007 = new int[]
    {
        17, 18, 22, 21       // parallelogram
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

    public Bird021()
        : base(vertecii, convexOutlines, "bird021")
    {
        mInvertedParallelogramInHints = true;
    }
}
