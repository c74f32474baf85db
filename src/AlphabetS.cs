/*
 * Gives HardCodedPuzzle the "alphabetS" shape on the 16-point, 85-unit grid as seven index
 * outlines. The inherited parallelogram flag is set after the base call.
 */
using UnityEngine;

public class AlphabetS : HardCodedPuzzle
{
    public AlphabetS() : base(vertecii, convexOutlines, "alphabetS")
    {
        
        mInvertedParallelogramInHints = true;
    }
    
    private static Vector2[] vertecii = {new Vector2(0, 0), new Vector2(85, 0), new Vector2(170, 0), new Vector2(255, 0),
        new Vector2(0, 85), new Vector2(85, 85), new Vector2(170, 85), new Vector2(255, 85), new Vector2(0, 170),
        new Vector2(85, 170), new Vector2(170, 170), new Vector2(255, 170), new Vector2(0, 255),new Vector2(85, 255),
        new Vector2(170, 255), new Vector2(255, 255)};

    private static int[] LargeTriangleOneOutline = new int[] {0, 2, 8};
    private static int[] LargeTriangleTwoOutline = new int[] {8, 2, 10};
    /// <summary>
    /// Points are (170,85), (255,170) and (170,255). The 170-long hypotenuse runs down x=170 and
    /// the right angle is at index 11.
    /// </summary>
    private static int[] MediumTriangleOutline = new int[] {6, 11, 14};
    /// <summary>
    /// Shares index 14, (170,255), with both the medium triangle and the next small one.
    /// </summary>
    private static int[] SmallTriangleOneOutline = new int[] {13, 10, 14};
    private static int[] SmallTriangleTwoOutline = new int[] {14, 11, 15};
    private static int[] SquareOutline = new int[] {2, 3, 7, 6};
    private static int[] ParallelogramOutline = new int[] {9, 10, 13, 12};
    /// <summary>
    /// Entries keep the same order as in every sibling file; only the arrays' contents differ per
    /// letter.
    /// </summary>
    private static int[][] convexOutlines = new int[][]
        {LargeTriangleOneOutline, LargeTriangleTwoOutline, MediumTriangleOutline,
            SmallTriangleOneOutline, SmallTriangleTwoOutline, SquareOutline, ParallelogramOutline};
}
