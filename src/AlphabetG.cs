/*
 * Gives HardCodedPuzzle the fixed "alphabetG" shape. The shape is a point table plus seven
 * outlines that index into it, passed with the name to the base constructor.
 */
using UnityEngine;

public class AlphabetG : HardCodedPuzzle
{
    public AlphabetG() : base(vertecii, convexOutlines, "alphabetG")
    {
        
        mInvertedParallelogramInHints = true;
    }
    
    /// <summary>
    /// Indices run 0 to 18 on 60/120/240 steps rather than an 85-unit grid. The first large
    /// triangle's corner, index 9, is (120,120), centred over the 240-wide base.
    /// </summary>
    private static Vector2[] vertecii = {new Vector2(0, 0), new Vector2(120, 0), new Vector2(240, 0), new Vector2(240,15), new Vector2(60,60), new Vector2(180,60),
        new Vector2(0, 85), new Vector2(85, 85), new Vector2(180, 75), new Vector2(120, 120), new Vector2(120, 135),
        new Vector2(240, 135), new Vector2(0, 170),new Vector2(85, 170), new Vector2(60, 195), new Vector2(180, 195), new Vector2(0, 255), new Vector2(120, 255),new Vector2(240, 255)};

    private static int[] LargeTriangleOneOutline = new int[] {0, 2, 9};
    private static int[] LargeTriangleTwoOutline = new int[] {10, 3, 18};
    private static int[] MediumTriangleOutline = new int[] {6, 13, 16};
    private static int[] SmallTriangleOneOutline = new int[] {16, 14, 17};
    private static int[] SmallTriangleTwoOutline = new int[] {17, 15, 18};
    private static int[] SquareOutline = new int[] {14, 10, 15, 17};
    private static int[] ParallelogramOutline = new int[] {0, 7, 13, 6};
    /// <summary>
    /// Must stay below the seven arrays it lists. Static fields initialize in text order, so placed
    /// earlier it would capture nulls.
    /// </summary>
    private static int[][] convexOutlines = new int[][]
        {LargeTriangleOneOutline, LargeTriangleTwoOutline, MediumTriangleOutline,
            SmallTriangleOneOutline, SmallTriangleTwoOutline, SquareOutline, ParallelogramOutline};
}
