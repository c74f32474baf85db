/*
 * Uses the same 4x4 grid of points 85 apart as the other grid puzzles, with a different set of
 * seven outlines passed to HardCodedPuzzle under the key "alphabetB".
 */
using UnityEngine;

public class AlphabetB : HardCodedPuzzle {

    /// <summary>
    /// Row-major indices, four per row: {4, 14, 12} is (0,85), (170,255), (0,255).
    /// </summary>
    private static int[] LargeTriangleOneOutline = { 4, 14, 12};
    private static int[] LargeTriangleTwoOutline = {5, 7, 15 };
    private static int[] MediumTriangleOutline = {1, 3, 6};
    private static int[] SmallTriangleOneOutline = { 6, 3, 7};
    private static int[] SmallTriangleTwoOutline = {4, 5, 9};
    private static int[] SquareOutline = { 0, 1, 5, 4};
    private static int[] ParallelogramOutline = { 9, 10, 15, 14};

    /// <summary>
    /// Points 2, 8, 11 and 13 belong to no outline, but they still count toward the bounds and
    /// centroid that the base constructor computes.
    /// </summary>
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

    /// <summary>
    /// mInvertedParallelogramInHints is not set here, so it keeps its default of false.
    /// </summary>
    public AlphabetB()
        : base (vertecii, convexOutlines, "alphabetB")
    {

    }
}
