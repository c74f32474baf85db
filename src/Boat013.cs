/// <summary>
/// Sets up the boat013 figure from nineteen float vertices and seven unnamed outlines, handed to
/// the base with mUseSmallPuzzlePoint switched on afterwards. The coordinates show the same shape
/// order as the named files. The first two outlines are triangles 240 wide, the third is a right
/// triangle with 120-long legs, and the next two are small triangles. The last two are an 85-wide
/// square and a parallelogram.
/// </summary>
public class Boat013 : HardCodedPuzzle {

    #region public methods 

    public Boat013() : base(vertecii, convexOutlines, "boat013")
    {
        mUseSmallPuzzlePoint = true;
    }

    #endregion

    #region private fields

    private static UnityEngine.Vector2[] vertecii = new UnityEngine.Vector2[] {
        new UnityEngine.Vector2(205f, 0f),                    //1
        new UnityEngine.Vector2(290f, 0f),                    //2

        new UnityEngine.Vector2(300f, 75f),                   //5

        new UnityEngine.Vector2(205f, 85f),                   //7
        new UnityEngine.Vector2(290f, 85f),                   //8

        new UnityEngine.Vector2(120f, 135f),                  //9
        new UnityEngine.Vector2(240f, 135f),                  //10
        new UnityEngine.Vector2(360f, 135f),                  //11
        new UnityEngine.Vector2(480f, 135f),                  //12

        new UnityEngine.Vector2(120f, 170f),                  //13
        new UnityEngine.Vector2(205f, 170f),                  //14

        new UnityEngine.Vector2(60f, 195f),                   //15
        new UnityEngine.Vector2(180f, 195f),                  //16
        new UnityEngine.Vector2(300f, 195f),                  //17
        new UnityEngine.Vector2(420f, 195f),                  //18

        new UnityEngine.Vector2(0f, 255f),                    //20
        new UnityEngine.Vector2(120f, 255f),                  //21
        new UnityEngine.Vector2(240f, 255f),                  //22
        new UnityEngine.Vector2(360f, 255f),                  //23
        };

    /// <summary>
    /// Positions 6, 8 and 18 are (240,135), (480,135) and (360,255), a triangle with base 240 and
    /// height 120.
    /// </summary>
    private static int[] outlineIndexOne = new int[]{6,8,18 };
    private static int[] outlineIndexTwo = new int[]{6,18,16 };
    private static int[] outlineIndexThree = new int[]{5,16,15 };
    private static int[] outlineIndexFour = new int[]{2,7,6 };
    private static int[] outlineIndex005 = new int[]{3,4,10 };
    private static int[] outlineIndex006 = new int[]{1,4,3,0 };
    /// <summary>
    /// Positions 9, 3, 10 and 16 form a parallelogram with vertical sides 85 long, at x 120 and x
    /// 205.
    /// </summary>
    private static int[] outlineIndex007 = new int[]{9,3,10,16 };
    private static int[][] convexOutlines = new int[][] {outlineIndexOne,outlineIndexTwo,outlineIndexThree,outlineIndexFour,outlineIndex005,outlineIndex006,outlineIndex007 };

    #endregion

}
