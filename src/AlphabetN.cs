/*
 * Gives HardCodedPuzzle the "alphabetN" shape as points on an 85-unit 4-by-4 grid and seven
 * outlines naming them by index. No flag is set.
 */
using UnityEngine;

public class AlphabetN : HardCodedPuzzle
{
    public AlphabetN() : base(vertecii, convexOutlines, "alphabetN")
    {
       
    }
    
    private static Vector2[] vertecii = {new Vector2(0, 0), new Vector2(85, 0), new Vector2(170, 0), new Vector2(255, 0),
        new Vector2(0, 85), new Vector2(85, 85), new Vector2(170, 85), new Vector2(255, 85), new Vector2(0, 170),
        new Vector2(85, 170), new Vector2(170, 170), new Vector2(255, 170), new Vector2(0, 255),new Vector2(85, 255),
        new Vector2(170, 255), new Vector2(255, 255)};

    /// <summary>
    /// With the next outline it covers the square from (85,85) to (255,255), split along 13–7.
    /// </summary>
    private static int[] LargeTriangleOneOutline = new int[] {5, 7, 13};
    private static int[] LargeTriangleTwoOutline = new int[] {13, 7, 15};
    /// <summary>
    /// Points are (0,85), (85,170) and (0,255). The 170-long hypotenuse lies along x=0 and the
    /// right angle is at index 9.
    /// </summary>
    private static int[] MediumTriangleOutline = new int[] {4, 9, 12};
    private static int[] SmallTriangleOneOutline = new int[] {0, 5, 4};
    private static int[] SmallTriangleTwoOutline = new int[] {4, 5, 9};
    private static int[] SquareOutline = new int[] {2, 3, 7, 6};
    private static int[] ParallelogramOutline = new int[] {0, 1, 6, 5};
    private static int[][] convexOutlines = new int[][]
        {LargeTriangleOneOutline, LargeTriangleTwoOutline, MediumTriangleOutline,
        SmallTriangleOneOutline, SmallTriangleTwoOutline, SquareOutline, ParallelogramOutline};
}
