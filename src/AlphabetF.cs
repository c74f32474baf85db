/*
 * Defines seven outlines on the 85-spaced 4x4 grid of points for HardCodedPuzzle under
 * "alphabetF", with the inverted-parallelogram hint flag turned on.
 */
using UnityEngine;

public class AlphabetF : HardCodedPuzzle {

    private static int[] LargeTriangleOneOutline = { 0, 2, 8};
    private static int[] LargeTriangleTwoOutline = { 13, 7, 15};
    private static int[] MediumTriangleOutline = { 5, 2, 7};
    private static int[] SmallTriangleOneOutline = {2, 3, 7};
    private static int[] SmallTriangleTwoOutline = {9, 6, 10};
    private static int[] SquareOutline = { 8, 9, 13, 12};
    /// <summary>
    /// {5, 6, 9, 8} is (85,85), (170,85), (85,170), (0,170), using index = 4 * row + column.
    /// </summary>
    private static int[] ParallelogramOutline = {5, 6, 9, 8};


    /// <summary>
    /// Points 1, 4, 11 and 14 are in no outline but still shape the bounds and centroid.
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

    

    /// <summary>
    /// Every outline field above must be initialized before this array, which static initializers
    /// guarantee only for fields placed earlier in the text.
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

    public AlphabetF()
        : base(vertecii, convexOutlines, "alphabetF")
    {
        // Assigned once the base constructor is done, so the stored geometry is unaffected.
        mInvertedParallelogramInHints = true;
    }
}
