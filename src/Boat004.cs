/*
 * Defines the boat004 figure from 22 PuzzleVertex entries and seven index outlines, passed with
 * the key "boat004" to HardCodedPuzzle, and then sets two inherited flags. Entries 0 to 11 carry c
 * or d as a seventh argument. The two large triangles use only those entries, and the other five
 * outlines use only the plain entries 12 to 21.
 */
using UnityEngine;

public class Boat004 : HardCodedPuzzle
{
    /// <summary>
    /// If Magic.SquareRootOfTwo holds √2 ≈ 1.4142, then c ≈ 0.1768 and d ≈ 0.9723. Either way d is
    /// 5.5 times c (11/16 against 2/16).
    /// </summary>
    private static float c = Magic.SquareRootOfTwo / 8f;
    private static float d = Magic.SquareRootOfTwo / 16f * 11f;
    
    private static PuzzleVertex[] vertecii = new PuzzleVertex[] 
    {
        // start out with the top diamond nr 1
        new PuzzleVertex(1, 0, 2, 0, 0, 1, c, 0),
        new PuzzleVertex(1, 0, 2, 0, 0, 1, d, 0),

        // 2 options for the slanted parallelogram with angle at 1.25
        new PuzzleVertex(1, 0, 4, 1, 0, 4, c, 0),
        new PuzzleVertex(1, 0, 2, 1, 0, 4, c, 0),
        new PuzzleVertex(1, 0, 4, 1, 0, 4, d, 0),
        new PuzzleVertex(1, 0, 2, 1, 0, 4, d, 0),

        // the small paralelogram in the middle
        new PuzzleVertex(0, 0, 1, 1, 0, 2, c, 0),
        new PuzzleVertex(1, 0, 4, 1, 0, 2, c, 0),
        new PuzzleVertex(1, 0, 2, 1, 0, 2, c, 0),
        new PuzzleVertex(0, 0, 1, 1, 0, 2, d, 0),
        new PuzzleVertex(1, 0, 4, 1, 0, 2, d, 0),
        new PuzzleVertex(1, 0, 2, 1, 0, 2, d, 0),

        // the two triangles that make the bottom one
        new PuzzleVertex(0, 0, 1, 1, 0, 2),
        new PuzzleVertex(1, 0, 4, 1, 0, 2),
        new PuzzleVertex(2, 0, 4, 1, 0, 2),
        new PuzzleVertex(3, 0, 4, 1, 0, 2),
        new PuzzleVertex(1, 0, 1, 1, 0, 2),
        new PuzzleVertex(5, 0, 4, 1, 0, 2),
  
        // The two triangles that make bottom right one
        new PuzzleVertex(1, 0, 4, 3, 0, 4),
        new PuzzleVertex(2, 0, 4, 3, 0, 4),
        new PuzzleVertex(3, 0, 4, 3, 0, 4),
        new PuzzleVertex(1, 0, 1, 3, 0, 4),
    };

    private static int[] LargeTriangleOneOutline = new int[] //these are indexes into vertecii
    {
        6, 0, 8
    };

    /// <summary>
    /// These points repeat the first large triangle's argument pattern with d in place of c: 9, 1,
    /// 11 match 6, 0, 8 entry for entry.
    /// </summary>
    private static int[] LargeTriangleTwoOutline = new int[]
    {
        9, 1, 11
    };

    private static int[] MediumTriangleOutline = new int[]
    {
        14, 16, 20
    };

    private static int[] SmallTriangleOneOutline = new int[]
    {
        12, 13, 18
    };

    private static int[] SmallTriangleTwoOutline = new int[]
    {
        14, 20, 19
    };

    private static int[] SquareOutline = new int[]
    {
        13, 14, 19, 18
    };

    private static int[] ParallelogramOutline = new int[]
    {
        16, 17, 21, 20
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
    
    public Boat004() : base(vertecii, convexOutlines, "boat004")
    {
        // Both flags are set only after the base constructor has finished with the tables.
        mUseSmallPuzzlePoint = true;
        mInvertedParallelogramInHints = true;
    }
}
