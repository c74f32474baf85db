/// <summary>
/// Describes the building001 silhouette with eighteen float vertices but only two convex outlines,
/// one with five points and one with four. So convexOutlines here does not follow the seven-piece
/// pattern. The two outlines share no vertex position but meet along y 254.97. There the pentagon's
/// base runs from x 42.42 to 212.13, and the rectangle's top runs from x 0 to 254.17.
/// </summary>
public class Building001 : HardCodedPuzzle {

    #region public methods 

    public Building001() : base(vertecii, convexOutlines, "building001"){}

    #endregion

    #region private fields

    private static UnityEngine.Vector2[] vertecii = new UnityEngine.Vector2[] {

        new UnityEngine.Vector2(127.28f, 0f),                  //1
        new UnityEngine.Vector2(42.43f, 84.85f),                //4
        new UnityEngine.Vector2(127.28f, 84.85f),              //5
        new UnityEngine.Vector2(212.13f, 84.85f),                //6
        new UnityEngine.Vector2(42.43f, 169.91f),             //9
        new UnityEngine.Vector2(127.28f, 169.91f),            //10
        new UnityEngine.Vector2(212.13f, 169.91f),           //11
        new UnityEngine.Vector2(0f, 254.97f),                //13
        new UnityEngine.Vector2(42.42f, 254.97f),            //14
        new UnityEngine.Vector2(84.85f, 254.97f),            //15
        new UnityEngine.Vector2(127.28f, 254.97f),          //16
        new UnityEngine.Vector2(169.71f, 254.97f),            //17
        new UnityEngine.Vector2(212.13f, 254.97f),           //18
        new UnityEngine.Vector2(254.17f, 254.97f),          //19
        new UnityEngine.Vector2(0f, 339.82f),                //20
        new UnityEngine.Vector2(84.85f, 339.82f),              //24
        new UnityEngine.Vector2(169.71f, 339.82f),           //25
        new UnityEngine.Vector2(254.17f, 339.82f),           //26
        };

    /// <summary>
    /// The outline starts at the peak, position 0 at (127.28,0), and runs down the right wall to
    /// (212.13,254.97). It then crosses to (42.42,254.97) and goes back up the left wall.
    /// </summary>
    private static int[] outlineIndexOne = new int[] { 0,3,12,8,1 };
    /// <summary>
    /// A rectangle 254.17 wide and 84.85 tall, spanning y 254.97 to 339.82.
    /// </summary>
    private static int[] outlineIndexTwo = new int[] { 7,13,17,14 };

    private static int[][] convexOutlines = new int[][]
        {
            outlineIndexOne,
            outlineIndexTwo
        };

    #endregion

}
