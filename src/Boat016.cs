/// <summary>
/// Defines the boat016 figure on an 85-unit grid with fifteen vertices and seven outlines, passed
/// to the base constructor with no extra settings. The outlines come in the usual order: two large,
/// one medium and two small triangles, then a square and a parallelogram.
/// </summary>
public class Boat016 : HardCodedPuzzle
{
    #region public methods 

    public Boat016() : base(vertecii, convexOutlines, "boat016") { }

    #endregion

    #region private fields

    /// <summary>
    /// Label 6 is absent, so from position 5 onward each label is its position plus two; position
    /// 9, for example, carries label 11.
    /// </summary>
    private static UnityEngine.Vector2[] vertecii = new UnityEngine.Vector2[] {
        new UnityEngine.Vector2(85f, 0f),                    //1
        new UnityEngine.Vector2(170f, 0f),                    //2

        new UnityEngine.Vector2(85f, 85f),                   //3
        new UnityEngine.Vector2(170f, 85f),                   //4
        new UnityEngine.Vector2(255f, 85f),                   //5

        new UnityEngine.Vector2(85f, 170f),                   //7
        new UnityEngine.Vector2(170f, 170f),                  //8
        new UnityEngine.Vector2(255f, 170f),                  //9
        new UnityEngine.Vector2(340f, 170f),                  //10
        new UnityEngine.Vector2(425f, 170f),                  //11

        new UnityEngine.Vector2(0f, 255f),                    //12
        new UnityEngine.Vector2(85f, 255f),                   //13
        new UnityEngine.Vector2(170f, 255f),                  //14
        new UnityEngine.Vector2(255f, 255f),                  //15
        new UnityEngine.Vector2(340f, 255f),                  //16
        };

    /// <summary>
    /// Both large triangles have their right angle at position 12, (170,255), and share the
    /// vertical edge from position 3 down to it. Position 3 also appears in every outline except
    /// outlineIndexThree.
    /// </summary>
    private static int[] outlineIndexOne = new int[]{3,12,10 };
    private static int[] outlineIndexTwo = new int[]{3,14,12 };
    private static int[] outlineIndexThree = new int[]{7,9,14 };
    private static int[] outlineIndexFour = new int[]{2,3,5 };
    private static int[] outlineIndex005 = new int[]{1,4,3 };
    private static int[] outlineIndex006 = new int[]{0,1,3,2 };
    private static int[] outlineIndex007 = new int[]{3,4,8,7 };
    private static int[][] convexOutlines = new int[][] {outlineIndexOne,outlineIndexTwo,outlineIndexThree,outlineIndexFour,outlineIndex005,outlineIndex006,outlineIndex007 };

    #endregion
}
