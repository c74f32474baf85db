/// <summary>
/// Sets out the boat018 figure with seventeen float vertices and seven piece outlines, switching on
/// mInvertedParallelogramInHints after the base constructor. The square, at positions 0, 1, 6 and
/// 4, rests on the y 85 row. The triangles and the parallelogram form a band from y 85 to y 205
/// below it.
/// </summary>
public class Boat018 : HardCodedPuzzle
{
    #region public methods 

    public Boat018() : base(vertecii, convexOutlines, "boat018")
    {
        mInvertedParallelogramInHints = true;
    }

    #endregion

    #region private fields

    /// <summary>
    /// Labels run from 1 to 17 in order, so each label is its position plus one. The x values 257.5
    /// and 342.5 occur only at the square's corners.
    /// </summary>
    private static UnityEngine.Vector2[] vertecii = new UnityEngine.Vector2[] {
        new UnityEngine.Vector2(257.5f, 0f),                    //1
        new UnityEngine.Vector2(342.5f, 0f),                    //2

        new UnityEngine.Vector2(60f, 85f),                   //3
        new UnityEngine.Vector2(180f, 85f),                   //4
        new UnityEngine.Vector2(257.5f, 85f),                   //5
        new UnityEngine.Vector2(300f, 85f),                   //6
        new UnityEngine.Vector2(342.5f, 85f),                   //7
        new UnityEngine.Vector2(420f, 85f),                   //8

        new UnityEngine.Vector2(0f, 145f),                    //9
        new UnityEngine.Vector2(120f, 145f),                  //10
        new UnityEngine.Vector2(240f, 145f),                   //11
        new UnityEngine.Vector2(360f, 145f),                  //12
        new UnityEngine.Vector2(480f, 145f),                  //13

        new UnityEngine.Vector2(60f, 205f),                   //14
        new UnityEngine.Vector2(180f, 205f),                  //15
        new UnityEngine.Vector2(300f, 205f),                  //16
        new UnityEngine.Vector2(420f, 205f),                  //17
        };

    /// <summary>
    /// Positions 2, 5 and 14 are (60,85), (300,85) and (180,205), a triangle with base 240 and
    /// height 120. The next outline reuses positions 5 and 14.
    /// </summary>
    private static int[] LargeTriangleOneOutline = new int[]{2,5,14 };
    private static int[] LargeTriangleTwoOutline = new int[]{5,16,14 };
    private static int[] MediumTriangleOutline = new int[]{5,7,16 };
    private static int[] SmallTriangleOneOutline = new int[]{2,9,8 };
    private static int[] SmallTriangleTwoOutline = new int[]{7,12,16 };
    private static int[] SquareOutline = new int[]{0,1,6,4 };
    /// <summary>
    /// Positions 8, 9, 14 and 13 form a parallelogram with 120-long horizontal edges, the bottom
    /// edge shifted 60 to the right of the top.
    /// </summary>
    private static int[] ParallelogramOutline = new int[]{8,9,14,13 };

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
