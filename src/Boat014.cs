/// <summary>
/// Lays out the boat014 figure with seventeen float vertices and seven outlines, passed straight to
/// the base constructor. The outlines follow the same triangle-then-quadrilateral order as the
/// named files. Labels here run from 1 to 17 with no gaps, so each label is its position plus one.
/// </summary>
public class Boat014 : HardCodedPuzzle {

    #region public methods 

    public Boat014() : base(vertecii, convexOutlines, "boat014"){}

    #endregion

    #region private fields

    private static UnityEngine.Vector2[] vertecii = new UnityEngine.Vector2[] {
        new UnityEngine.Vector2(120f, 0f),                    //1
        new UnityEngine.Vector2(205f, 0f),                    //2

        new UnityEngine.Vector2(35f, 85f),                   //3
        new UnityEngine.Vector2(120f, 85f),                   //4
        new UnityEngine.Vector2(205f, 85f),                   //5
        new UnityEngine.Vector2(240f, 85f),                   //6
        new UnityEngine.Vector2(360f, 85f),                  //7
        new UnityEngine.Vector2(480f, 85f),                  //8

        new UnityEngine.Vector2(60f, 145f),                   //9
        new UnityEngine.Vector2(180f, 145f),                  //10
        new UnityEngine.Vector2(300f, 145f),                  //11
        new UnityEngine.Vector2(420f, 145f),                  //12

        new UnityEngine.Vector2(35f, 170f),                   //13
        new UnityEngine.Vector2(0f, 205f),                    //14
        new UnityEngine.Vector2(120f, 205f),                  //15
        new UnityEngine.Vector2(240f, 205f),                  //16
        new UnityEngine.Vector2(360f, 205f),                  //17
        };

    /// <summary>
    /// Labels 6, 8 and 17 sit at positions 5, 7 and 16, giving (240,85), (480,85) and (360,205), a
    /// triangle 240 wide and 120 tall.
    /// </summary>
    private static int[] outlineIndexOne = new int[]{5,7,16 };
    private static int[] outlineIndexTwo = new int[]{3,15,13 };
    /// <summary>
    /// Position 15 appears in four outlines: Two, Three, Four and 005. Moving that vertex therefore
    /// reshapes all four pieces.
    /// </summary>
    private static int[] outlineIndexThree = new int[]{3,5,15 };
    private static int[] outlineIndexFour = new int[]{5,10,15 };
    private static int[] outlineIndex005 = new int[]{10,16,15 };
    private static int[] outlineIndex006 = new int[]{0,1,4,3 };
    /// <summary>
    /// The parallelogram runs (120,0), (120,85), (35,170), (35,85). Its vertical sides are 85 long
    /// and sit 85 apart in x.
    /// </summary>
    private static int[] outlineIndex007 = new int[]{0,3,12,2 };
    private static int[][] convexOutlines = new int[][] {outlineIndexOne,outlineIndexTwo,outlineIndexThree,outlineIndexFour,outlineIndex005,outlineIndex006,outlineIndex007 };

    #endregion

}
