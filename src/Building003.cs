/// <summary>
/// Provides the building003 silhouette as nineteen float vertices and two convex quadrilaterals
/// that share positions 9 and 10. The vertices are listed column by column from x 0 to 484.27, with
/// the larger y first within each column. As a result, the first entry carries label 4 and sits at
/// (0,229.71).
/// </summary>
public class Building003 : HardCodedPuzzle {

    #region public methods 

    public Building003() : base(vertecii, convexOutlines, "building003"){}

    #endregion

    #region private fields

    private static UnityEngine.Vector2[] vertecii = new UnityEngine.Vector2[] {
        new UnityEngine.Vector2(0f, 229.71f),                 //4
        new UnityEngine.Vector2(0f, 144.86f),                 //5
        new UnityEngine.Vector2(84.85f, 229.71f),              //8
        new UnityEngine.Vector2(84.85f, 144.86f),              //9
        new UnityEngine.Vector2(169.71f, 229.71f),            //12
        new UnityEngine.Vector2(169.71f, 144.86f),            //13
        new UnityEngine.Vector2(254f, 229.71f),               //16
        new UnityEngine.Vector2(254f, 144.86f),               //17

        new UnityEngine.Vector2(314.56f, 169.71f),              //19

        new UnityEngine.Vector2(339f, 144.86f),               //21

        new UnityEngine.Vector2(374.56f, 229.71f),              //22

        new UnityEngine.Vector2(399f, 254f),                 //26
        new UnityEngine.Vector2(399f, 169f),                 //27
        new UnityEngine.Vector2(399f, 85f),                 //28

        new UnityEngine.Vector2(484.27f, 339f),               //33
        new UnityEngine.Vector2(484.27f, 254f),               //34
        new UnityEngine.Vector2(484.27f, 169f),               //35
        new UnityEngine.Vector2(484.27f, 85f),               //36
        new UnityEngine.Vector2(484.27f, 0f),                 //37
        };

    /// <summary>
    /// A band running from x 0 to about 375, with its top at y 144.86 and its bottom at 229.71. Its
    /// right side slants from (339,144.86) to (374.56,229.71).
    /// </summary>
    private static int[] outlineIndexOne = new int[] { 0, 1,9,10 };
    /// <summary>
    /// This piece reaches from that slanted side to the full column at x 484.27, which spans y 0 to
    /// 339.
    /// </summary>
    private static int[] outlineIndexTwo = new int[] { 10,9,18,14 };

    private static int[][] convexOutlines = new int[][]
        {
            outlineIndexOne,
            outlineIndexTwo
        };

    #endregion

}
