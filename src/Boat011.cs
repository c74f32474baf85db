/// <summary>
/// Defines the boat011 figure from seventeen float vertices and seven piece outlines, then turns on
/// mUseSmallPuzzlePoint. The vertex at position 16, labelled 7, is appended after the bottom row
/// instead of sitting in row order. The unlabelled entry at position 4 is the square's top corner.
/// </summary>
public class Boat011 : HardCodedPuzzle {

    #region public methods 

    public Boat011() : base(vertecii, convexOutlines, "boat011")
    {
        // This runs after the base constructor returns, so it overwrites whatever value the base
        // left in the field. Anything the base constructor did with the field saw the earlier
        // value.
        mUseSmallPuzzlePoint = true;
    }

    #endregion

    #region private fields

    /// <summary>
    /// Keep the appended final entry at the end. Inserting a vertex anywhere above it moves it off
    /// position 16, which ParallelogramOutline names.
    /// </summary>
    private static UnityEngine.Vector2[] vertecii = new UnityEngine.Vector2[] {
        new UnityEngine.Vector2(169.71f, 0f),           //1
        new UnityEngine.Vector2(254.56f, 0f),           //2

        new UnityEngine.Vector2(84.86f, 84.86f),        //5
        new UnityEngine.Vector2(169.71f, 84.86f),       //6
        new UnityEngine.Vector2(264.86f, 74.56f),

        new UnityEngine.Vector2(204.85f, 134.56f),      //8
        new UnityEngine.Vector2(324.86f, 134.56f),      //9

        new UnityEngine.Vector2(0f, 169.7f),            //10
        new UnityEngine.Vector2(84.86f, 169.7f),        //11
        new UnityEngine.Vector2(169.71f, 169.7f),       //12

        new UnityEngine.Vector2(144.705f, 194.56f),     //13
        new UnityEngine.Vector2(264.86f, 194.56f),      //14
        new UnityEngine.Vector2(384.86f, 194.56f),      //15

        new UnityEngine.Vector2(84.56f, 254.56f),       //17
        new UnityEngine.Vector2(204.85f, 254.56f),      //18
        new UnityEngine.Vector2(324.86f, 254.56f),      //19

        new UnityEngine.Vector2(254.56f, 84.86f),       //7
        };

    private static int[] LargeTriangleOneOutline = new int[] { 0,9,7 };
    private static int[] LargeTriangleTwoOutline = new int[] { 13,5,15 };
    private static int[] MediumTriangleOutline = new int[] { 7,9,13 };
    private static int[] SmallTriangleOneOutline = new int[] { 11,6,12 };
    private static int[] SmallTriangleTwoOutline = new int[] { 11,12,15 };
    /// <summary>
    /// The square is a diamond. Positions 5, 4, 6 and 11 are its left, top, right and bottom
    /// corners, and its diagonals span 120 in x and 120 in y.
    /// </summary>
    private static int[] SquareOutline = new int[] { 5,4,6,11 };
    private static int[] ParallelogramOutline = new int[] { 1,16,9,3 };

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
