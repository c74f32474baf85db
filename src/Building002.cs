/// <summary>
/// Gives the building002 silhouette as seventeen float vertices covered by two convex outlines. The
/// two polygons share positions 10 and 12. The slanted edge from (84.85,384.85) to (204.85,420) is
/// therefore the seam between them, and moving either vertex changes both shapes.
/// </summary>
public class Building002 : HardCodedPuzzle {

    #region public methods 

    public Building002() : base(vertecii, convexOutlines, "building002"){}

    #endregion

    #region private fields

    private static UnityEngine.Vector2[] vertecii = new UnityEngine.Vector2[] {
        new UnityEngine.Vector2(144.85f, 0f),                 //1
        new UnityEngine.Vector2(84.85f, 60f),                 //2
        new UnityEngine.Vector2(204.85f, 60f),                 //3

        new UnityEngine.Vector2(144.85f, 120f),                 //6

        new UnityEngine.Vector2(84.85f, 180f),                 //9
        new UnityEngine.Vector2(204.85f, 180f),              //10

        new UnityEngine.Vector2(144.85f, 240f),              //13

        new UnityEngine.Vector2(84.85f, 300f),              //16
        new UnityEngine.Vector2(204.85f, 300f),              //17

        new UnityEngine.Vector2(84.85f, 360f),              //21
        new UnityEngine.Vector2(84.85f, 384.85f),           //22
        new UnityEngine.Vector2(169.71f, 384.85f),          //24
        new UnityEngine.Vector2(204.85f, 420f),              //26

        new UnityEngine.Vector2(0f, 469.71f),                 //29
        new UnityEngine.Vector2(84.85f, 469.71f),           //30
        new UnityEngine.Vector2(170.09f, 469.71f),              //31
        new UnityEngine.Vector2(254.56f, 469.71f),             //34
        };

    /// <summary>
    /// A tall five-sided shape with its peak at (144.85,0) and walls at x 84.85 and x 204.85,
    /// closed at the bottom by the slanted seam.
    /// </summary>
    private static int[] outlineIndexOne = new int[] { 0,2,12,10,1 };
    /// <summary>
    /// The lower piece widens from that seam to the full base at y 469.71, which runs from x 0 to
    /// 254.56.
    /// </summary>
    private static int[] outlineIndexTwo = new int[] { 10,12,16,13 };

    private static int[][] convexOutlines = new int[][]
        {
            outlineIndexOne,
            outlineIndexTwo
        };

    #endregion

}
