/*
 * Defines "alphabetL" for HardCodedPuzzle as a point table and seven outlines by index. The
 * constructor then sets the inherited parallelogram flag.
 */
using UnityEngine;

public class AlphabetL : HardCodedPuzzle
{
    public AlphabetL() : base(vertecii, convexOutlines, "alphabetL")
    {
        
        mInvertedParallelogramInHints = true;
    }
    
    /// <summary>
    /// Mostly an 85-unit grid, with three extra points inserted: (110,25), (110,145) and (230,145).
    /// These shift later indices, so (0,85) is index 5, not 4.
    /// </summary>
    private static Vector2[] vertecii = {new Vector2(0, 0), new Vector2(85, 0), new Vector2(170, 0), new Vector2(255, 0),
        new Vector2(110, 25), new Vector2(0, 85), new Vector2(85, 85), new Vector2(170, 85), new Vector2(255, 85),
        new Vector2(110, 145), new Vector2(230, 145), new Vector2(0, 170), new Vector2(85, 170), new Vector2(170, 170),
        new Vector2(255, 170), new Vector2(0, 255), new Vector2(85, 255), new Vector2(170, 255), new Vector2(255, 255)};

    private static int[] LargeTriangleOneOutline = new int[] {1, 3, 14};
    private static int[] LargeTriangleTwoOutline = new int[] {5, 17, 15};
    /// <summary>
    /// Uses only the off-grid points, with legs of 120 from (110,145) up to (110,25) and across to
    /// (230,145).
    /// </summary>
    private static int[] MediumTriangleOutline = new int[] {4, 10, 9};
    private static int[] SmallTriangleOneOutline = new int[] {12, 13, 17};
    private static int[] SmallTriangleTwoOutline = new int[] {0, 1, 6};
    private static int[] SquareOutline = new int[] {13, 14, 18, 17};
    private static int[] ParallelogramOutline = new int[] {0, 6, 12, 5};
    private static int[][] convexOutlines = new int[][]
        {LargeTriangleOneOutline, LargeTriangleTwoOutline, MediumTriangleOutline,
            SmallTriangleOneOutline, SmallTriangleTwoOutline, SquareOutline, ParallelogramOutline};
}
