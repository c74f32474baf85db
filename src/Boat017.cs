/// <summary>
/// Builds the boat017 figure from nineteen float vertices and seven outlines, setting
/// mInvertedParallelogramInHints once the base constructor has taken the arrays. The two large
/// triangles share the edge from position 5 to position 18. Together they form a parallelogram
/// spanning y 85 to y 205.
/// </summary>
public class Boat017 : HardCodedPuzzle
{
    #region public methods 

    public Boat017() : base(vertecii, convexOutlines, "boat017")
    {
        mInvertedParallelogramInHints = true;
    }

    #endregion

    #region private fields

    private static UnityEngine.Vector2[] vertecii = new UnityEngine.Vector2[] {
        new UnityEngine.Vector2(170f, 0f),                    //1
        new UnityEngine.Vector2(290f, 0f),                    //2

        new UnityEngine.Vector2(85f, 35f),                   //3
        new UnityEngine.Vector2(170f, 35f),                   //4

        new UnityEngine.Vector2(230f, 60f),                   //6

        new UnityEngine.Vector2(205f, 85f),                   //8
        new UnityEngine.Vector2(290f, 85f),                   //9
        new UnityEngine.Vector2(325f, 85f),                   //10
        new UnityEngine.Vector2(375f, 85f),                   //11
        new UnityEngine.Vector2(445f, 85f),                   //12

        new UnityEngine.Vector2(85f, 120f),                  //13
        new UnityEngine.Vector2(170f, 120f),                  //14

        new UnityEngine.Vector2(145f, 145f),                  //16
        new UnityEngine.Vector2(265f, 145f),                  //17
        new UnityEngine.Vector2(385f, 145f),                  //18

        new UnityEngine.Vector2(0f, 205f),                    //19
        new UnityEngine.Vector2(85f, 205f),                   //20
        new UnityEngine.Vector2(205f, 205f),                  //21
        new UnityEngine.Vector2(325f, 205f),                  //22
        };

    private static int[] outlineIndexOne = new int[]{5,9,18 };
    private static int[] outlineIndexTwo = new int[]{16,5,18 };
    /// <summary>
    /// Positions 1, 8 and 5 are (290,0), (375,85) and (205,85), a triangle 170 wide and 85 tall.
    /// </summary>
    private static int[] outlineIndexThree = new int[]{1,8,5 };
    private static int[] outlineIndexFour = new int[]{0,1,4 };
    /// <summary>
    /// This small triangle stands on its long side, which runs from (170,0) down to (170,120), with
    /// its tip at (230,60).
    /// </summary>
    private static int[] outlineIndex005 = new int[]{0,4,11 };
    private static int[] outlineIndex006 = new int[]{2,3,11,10 };
    /// <summary>
    /// Positions 10, 11, 16 and 15 give (85,120), (170,120), (85,205) and (0,205). The top edge is
    /// also the square's bottom edge.
    /// </summary>
    private static int[] outlineIndex007 = new int[]{10,11,16,15 };
    private static int[][] convexOutlines = new int[][] {outlineIndexOne,outlineIndexTwo,outlineIndexThree,outlineIndexFour,outlineIndex005,outlineIndex006,outlineIndex007 };

    #endregion

}
