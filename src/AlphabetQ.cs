/*
 * Defines "alphabetQ" for HardCodedPuzzle as a 17-point table and seven index outlines. The
 * constructor sets two inherited flags, and among these files only this one sets
 * mUseSmallPuzzlePoint.
 */
using UnityEngine;

public class AlphabetQ : HardCodedPuzzle
{
    public AlphabetQ() : base(vertecii, convexOutlines, "alphabetQ")
    {
        
        mInvertedParallelogramInHints = true;
        mUseSmallPuzzlePoint = true;
    }
    
    /// <summary>
    /// Index 4 is (195,60), not (0,85). Extra points are interleaved row by row, so indices differ
    /// from the plain grid.
    /// </summary>
    private static Vector2[] vertecii = {new Vector2(0, 0), new Vector2(85, 0), new Vector2(170, 0), new Vector2(255, 0),
        new Vector2(195, 60), new Vector2(0, 85), new Vector2(85, 85), new Vector2(170, 85), new Vector2(135, 120),
        new Vector2(255, 120), new Vector2(0, 170), new Vector2(85, 170), new Vector2(75, 180), new Vector2(195, 180),
        new Vector2(15, 240), new Vector2(135, 240), new Vector2(255, 240)};

    /// <summary>
    /// Points are (255,0), (255,240) and (135,120): a 240-long vertical side at x=255 with the
    /// corner 120 in from it. The next outline shares edge 8–16.
    /// </summary>
    private static int[] LargeTriangleOneOutline = new int[] {3, 16, 8};
    private static int[] LargeTriangleTwoOutline = new int[] {8, 16, 14};
    private static int[] MediumTriangleOutline = new int[] {0, 2, 6};
    private static int[] SmallTriangleOneOutline = new int[] {6, 7, 11};
    private static int[] SmallTriangleTwoOutline = new int[] {0, 6, 5};
    private static int[] SquareOutline = new int[] {5, 6, 11, 10};
    private static int[] ParallelogramOutline = new int[] {6, 2, 3, 7};
    private static int[][] convexOutlines = new int[][]
        {LargeTriangleOneOutline, LargeTriangleTwoOutline, MediumTriangleOutline,
            SmallTriangleOneOutline, SmallTriangleTwoOutline, SquareOutline, ParallelogramOutline};
}
