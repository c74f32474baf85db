/// <summary>
/// Lays out the building005 figure on a 4-by-4 grid with 85 units between points, minus the corner
/// at (255,0), giving fifteen vertices. Each label equals its position plus one. The seven piece
/// outlines are passed unchanged to the base constructor.
/// </summary>
public class Building005 : HardCodedPuzzle {

    #region public methods 

    public Building005() : base(vertecii, convexOutlines, "building005"){}

    #endregion

    #region private fields

    private static UnityEngine.Vector2[] vertecii = new UnityEngine.Vector2[] {
        new UnityEngine.Vector2(0f, 0f),     //1
        new UnityEngine.Vector2(85f, 0f),     //2
        new UnityEngine.Vector2(170f, 0f),     //3

        new UnityEngine.Vector2(0f, 85f),     //4
        new UnityEngine.Vector2(85f, 85f),     //5
        new UnityEngine.Vector2(170f, 85f),     //6
        new UnityEngine.Vector2(255f, 85f),     //7

        new UnityEngine.Vector2(0f, 170f),     //8
        new UnityEngine.Vector2(85f, 170f),     //9
        new UnityEngine.Vector2(170f, 170f),     //10
        new UnityEngine.Vector2(255f, 170f),     //11

        new UnityEngine.Vector2(0f, 255f),     //12
        new UnityEngine.Vector2(85f, 255f),     //13
        new UnityEngine.Vector2(170f, 255f),     //14
        new UnityEngine.Vector2(255f, 255f),     //15
        };

    /// <summary>
    /// Positions 4, 6 and 14 are (85,85), (255,85) and (255,255), with legs 170 long.
    /// LargeTriangleTwo shares the diagonal from position 4 to position 14, so the pair covers the
    /// square from (85,85) to (255,255).
    /// </summary>
    private static int[] LargeTriangleOneOutline = new int[]{ 4,6,14 };
    private static int[] LargeTriangleTwoOutline = new int[]{ 4,14,12 };
    private static int[] MediumTriangleOutline = new int[]{ 4,2,6 };
    private static int[] SmallTriangleOneOutline = new int[]{ 11,8,12 };
    /// <summary>
    /// Positions 3, 4 and 7 are (0,85), (85,85) and (0,170), with 85-long legs and the right angle
    /// at position 3.
    /// </summary>
    private static int[] SmallTriangleTwoOutline = new int[]{ 3,4,7 };
    private static int[] SquareOutline = new int[]{ 0,1,4,3 };
    /// <summary>
    /// Positions 7, 4, 8 and 11 form a parallelogram with vertical sides 85 long at x 0 and x 85,
    /// the right side raised by 85.
    /// </summary>
    private static int[] ParallelogramOutline = new int[]{ 7,4,8,11 };

    private static int[][] convexOutlines = new int[][]
        {
            LargeTriangleOneOutline,
            LargeTriangleTwoOutline,
            MediumTriangleOutline,
            SmallTriangleOneOutline,
            SmallTriangleTwoOutline,
            SquareOutline,
            ParallelogramOutline     
        };


    #endregion

}
