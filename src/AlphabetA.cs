/*
 * Lays out a puzzle as a 4x4 grid of points 85 apart plus seven outlines that index into it, which
 * the HardCodedPuzzle constructor scales, recenters and stores.
 */
using UnityEngine;

public class AlphabetA : HardCodedPuzzle
{

    /// <summary>
    /// Indices are row-major into vertecii, four per row, so index = 4 * row + column; {0, 2, 8} is
    /// (0,0), (170,0), (0,170).
    /// </summary>
    private static int[] LargeTriangleOneOutline = { 0, 2, 8};
    private static int[] LargeTriangleTwoOutline = {9, 3, 11};
    private static int[] MediumTriangleOutline = {8, 5, 13};
    private static int[] SmallTriangleOneOutline = { 8, 13, 12};
    private static int[] SmallTriangleTwoOutline = {9, 10, 13};
    private static int[] SquareOutline = { 10, 11, 15, 14};
    private static int[] ParallelogramOutline = { 2, 3, 6, 5};

    private static UnityEngine.Vector2[] vertecii =
    {
        new UnityEngine.Vector2(0, 0),		//0
        new UnityEngine.Vector2(85, 0),
        new UnityEngine.Vector2(170, 0),
        new UnityEngine.Vector2(255, 0),
        new UnityEngine.Vector2(0, 85),     //4
        new UnityEngine.Vector2(85, 85),
        new UnityEngine.Vector2(170, 85),
        new UnityEngine.Vector2(255, 85),
        new UnityEngine.Vector2(0, 170),    //8
        new UnityEngine.Vector2(85, 170),
        new UnityEngine.Vector2(170, 170),
        new UnityEngine.Vector2(255, 170),
        new UnityEngine.Vector2(0, 255),  //12
        new UnityEngine.Vector2(85, 255),
        new UnityEngine.Vector2(170, 255),
        new UnityEngine.Vector2(255, 255),// 15
    };


    /// <summary>
    /// The outline fields must stay declared above this array, because static initializers run in
    /// text order and a later one would still be null here.
    /// </summary>
    private static int[][] convexOutlines =
    {
        LargeTriangleOneOutline,
        LargeTriangleTwoOutline,
        MediumTriangleOutline,
        SmallTriangleOneOutline,
        SmallTriangleTwoOutline,
        SquareOutline,
        ParallelogramOutline
    };

    public AlphabetA(): base (vertecii, convexOutlines, "alphabetA")
    {
        // Runs after the base constructor has finished; it only changes what
        // InvertedParallelogramInHints reports.
        mInvertedParallelogramInHints = true;
    }
}
