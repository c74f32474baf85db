/// <summary>
/// Gives the boat015 figure on an 85-unit grid, with every coordinate a multiple of 85. It uses
/// seven outlines over fourteen vertices and sets the mInvertedParallelogramInHints flag after the
/// base constructor runs.
/// </summary>
public class Boat015 : HardCodedPuzzle
{
    #region public methods 

    public Boat015() : base(vertecii, convexOutlines, "boat015")
    {
        mInvertedParallelogramInHints = true;
    }

    #endregion

    #region private fields

    private static UnityEngine.Vector2[] vertecii = new UnityEngine.Vector2[] {

        new UnityEngine.Vector2(170f, 0f),                    //1
        new UnityEngine.Vector2(255f, 0f),                    //2

        new UnityEngine.Vector2(85f, 85f),                    //3
        new UnityEngine.Vector2(170f, 85f),                   //4
        new UnityEngine.Vector2(255f, 85f),                   //5
        new UnityEngine.Vector2(340f, 85f),                   //6

        new UnityEngine.Vector2(0f, 170f),                    //7
        new UnityEngine.Vector2(85f, 170f),                   //8
        new UnityEngine.Vector2(170f, 170f),                  //9
        new UnityEngine.Vector2(255f, 170f),                  //10
        new UnityEngine.Vector2(340f, 170f),                  //11

        new UnityEngine.Vector2(85f, 255f),                   //12
        new UnityEngine.Vector2(170f, 255f),                  //13
        new UnityEngine.Vector2(255f, 255f),                  //14
        };

    /// <summary>
    /// Positions 0, 8 and 6 are (170,0), (170,170) and (0,170), a right triangle with 170-long
    /// legs. outlineIndexTwo mirrors it across x 170.
    /// </summary>
    private static int[] outlineIndexOne = new int[]{0,8,6 };
    private static int[] outlineIndexTwo = new int[]{0,10,8 };
    private static int[] outlineIndexThree = new int[]{6,8,11 };
    private static int[] outlineIndexFour = new int[]{8,12,11 };
    private static int[] outlineIndex005 = new int[]{9,10,13 };
    private static int[] outlineIndex006 = new int[]{8,9,13,12 };
    /// <summary>
    /// Positions 1, 5, 10 and 4 run (255,0), (340,85), (340,170), (255,85). The vertical sides are
    /// 85 long, and the right side sits 85 lower than the left.
    /// </summary>
    private static int[] outlineIndex007 = new int[]{1,5,10,4 };
    private static int[][] convexOutlines = new int[][] {outlineIndexOne,outlineIndexTwo,outlineIndexThree,outlineIndexFour,outlineIndex005,outlineIndex006,outlineIndex007 };

    #endregion

}
