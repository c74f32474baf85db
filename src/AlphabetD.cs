/*
 * Lists fifteen grid points, leaving out the corner (0,0), and seven outlines over them, then
 * hands both to HardCodedPuzzle under "alphabetD".
 */
using UnityEngine;

public class AlphabetD : HardCodedPuzzle {

    private static int[] LargeTriangleOneOutline = { 3, 5, 11};
    private static int[] LargeTriangleTwoOutline = { 11, 5, 13};
    private static int[] MediumTriangleOutline = { 1, 6, 9};
    private static int[] SmallTriangleOneOutline = {13, 10, 14};
    private static int[] SmallTriangleTwoOutline = {1, 2, 6};
    /// <summary>
    /// {0, 1, 5, 4} is (85,0), (170,0), (170,85), (85,85).
    /// </summary>
    private static int[] SquareOutline = { 0, 1, 5, 4};
    private static int[] ParallelogramOutline = {9, 6, 10, 13};


    /// <summary>
    /// Because the first row has only three points, rows 1 to 3 map as index = 4 * row - 1 +
    /// column, so 13 is (170,255). The bounds still run 0 to 255 on both axes because (0,85) and
    /// (255,0) remain.
    /// </summary>
    private static UnityEngine.Vector2[] vertecii = 
    {
        new UnityEngine.Vector2(85, 0),		//0
        new UnityEngine.Vector2(170, 0),
        new UnityEngine.Vector2(255, 0),
        new UnityEngine.Vector2(0, 85),     //3
        new UnityEngine.Vector2(85, 85),
        new UnityEngine.Vector2(170, 85),
        new UnityEngine.Vector2(255, 85),
        new UnityEngine.Vector2(0, 170),    //7
        new UnityEngine.Vector2(85, 170),
        new UnityEngine.Vector2(170, 170),
        new UnityEngine.Vector2(255, 170),
        new UnityEngine.Vector2(0, 255),  //11
        new UnityEngine.Vector2(85, 255),
        new UnityEngine.Vector2(170, 255),
        new UnityEngine.Vector2(255, 255)// 14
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
    /// The hint flag is left at its default of false.
    /// </summary>
    public AlphabetD(): base (vertecii, convexOutlines, "alphabetD")
    {

    }
}
