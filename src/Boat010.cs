/// <summary>
/// Supplies the boat010 figure as eighteen float coordinates and seven convex piece outlines that
/// refer to them by zero-based position. Vertices of equal y are grouped together. The //n labels
/// skip numbers, so position and label differ: position 3, for example, carries label 6.
/// </summary>
public class Boat010 : HardCodedPuzzle {

    #region public methods 

    public Boat010() : base(vertecii, convexOutlines, "boat010"){}

    #endregion

    #region private fields

    /// <summary>
    /// y runs from 0 at the single top vertex to 289.61 on the last row, and x runs from 0 to
    /// 424.26.
    /// </summary>
    private static UnityEngine.Vector2[] vertecii = new UnityEngine.Vector2[] {
        new UnityEngine.Vector2(254.17f, 0f),           //1
        
        new UnityEngine.Vector2(194.36499f, 60f),       //3
        new UnityEngine.Vector2(314.365f, 60f),         //4

        new UnityEngine.Vector2(134.56f, 120f),         //6
        new UnityEngine.Vector2(169.71f, 120f),         //7
        new UnityEngine.Vector2(254.17f, 120f),         //8
        new UnityEngine.Vector2(339.41f, 120f),         //9
        new UnityEngine.Vector2(374.56f, 120f),         //10

        new UnityEngine.Vector2(0f, 204.75f),           //11
        new UnityEngine.Vector2(84.85f, 204.75f),       //12
        new UnityEngine.Vector2(169.32f, 204.75f),      //13
        new UnityEngine.Vector2(254.56f, 204.75f),      //14
        new UnityEngine.Vector2(339.41f, 204.75f),      //15
        new UnityEngine.Vector2(424.26f, 204.75f),      //16

        new UnityEngine.Vector2(84.85f, 289.61f),       //18
        new UnityEngine.Vector2(169.7f, 289.61f),       //19
        new UnityEngine.Vector2(254.56f, 289.61f),      //20
        new UnityEngine.Vector2(339.41f, 289.61f),      //21
        };

    /// <summary>
    /// Positions 3, 0 and 7 give (134.56,120), (254.17,0) and (374.56,120), a triangle 240 wide and
    /// 120 tall.
    /// </summary>
    private static int[] LargeTriangleOneOutline = new int[] { 3, 0, 7 };
    private static int[] LargeTriangleTwoOutline = new int[] { 4, 17, 15 };
    private static int[] MediumTriangleOutline = new int[] { 11, 13, 17 };
    private static int[] SmallTriangleOneOutline = new int[] { 4, 5, 11 };
    private static int[] SmallTriangleTwoOutline = new int[] { 9, 10, 15 };
    /// <summary>
    /// Positions 5, 6, 12 and 11 give a square about 85 on a side, from x 254.17 to 339.41 and from
    /// y 120 to 204.75.
    /// </summary>
    private static int[] SquareOutline = new int[] { 5, 6, 12, 11 };
    private static int[] ParallelogramOutline = new int[] { 8, 9, 15, 14 };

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
