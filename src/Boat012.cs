/// <summary>
/// Describes the boat012 figure with twenty-one float vertices and seven piece outlines. The
/// constructor body then sets three base-class members: PointRadius to 6, and the flags
/// mUseSmallPuzzlePoint and mInvertedParallelogramInHints to true. These assignments run only after
/// the base constructor has already received vertecii and convexOutlines. They therefore override
/// base defaults rather than feeding into that call.
/// </summary>
public class Boat012 : HardCodedPuzzle
{
    #region public methods 

    public Boat012() : base(vertecii, convexOutlines, "boat012")
    {
        PointRadius = 6f;
        mUseSmallPuzzlePoint = true;
        mInvertedParallelogramInHints = true;
    }

    #endregion

    #region private fields

    /// <summary>
    /// Entries are grouped by y, but the row at y 324.85 is not sorted by x: position 13 (x 74.55)
    /// follows position 12 (x 84.85). Find vertices by their position, not by their place within a
    /// row.
    /// </summary>
    private static UnityEngine.Vector2[] vertecii = new UnityEngine.Vector2[] {

        new UnityEngine.Vector2(254.55f, 0f),                     //1
        new UnityEngine.Vector2(194.55f, 59.995f),                     //3

        new UnityEngine.Vector2(134.55f, 119.99f),                     //5
        new UnityEngine.Vector2(254.55f, 119.99f),                     //7
        
        new UnityEngine.Vector2(169.9f, 155.14f),                      //8
        new UnityEngine.Vector2(194.55f, 179.8f),                      //9
        new UnityEngine.Vector2(254.75f, 204.86f),                     //12

        new UnityEngine.Vector2(84.755f, 239.61f),                   //13
        new UnityEngine.Vector2(169.51f, 239.61f),                   //14
        new UnityEngine.Vector2(254.75f, 239.61f),                   //16
        new UnityEngine.Vector2(314.645f, 264.855f),                   //18

        new UnityEngine.Vector2(0f, 324.85f),                    //20
        new UnityEngine.Vector2(84.85f, 324.85f),                    //21
        new UnityEngine.Vector2(74.55f, 324.85f),                     //22
        new UnityEngine.Vector2(169.7f, 324.85f),                    //24
        new UnityEngine.Vector2(194.55f, 324.85f),                     //25
        new UnityEngine.Vector2(254.55f, 324.85f),                    //27
        new UnityEngine.Vector2(314.55f, 324.85f),                    //29
        new UnityEngine.Vector2(374.74f, 324.85f),                    //30

        new UnityEngine.Vector2(134.55f, 384.85f),                    //32
        new UnityEngine.Vector2(254.55f, 384.85f),                    //34
    };

    private static int[] LargeTriangleOneOutline = new int[] { 2, 0, 9 };
    private static int[] LargeTriangleTwoOutline = new int[] { 11,4,14 };
    private static int[] MediumTriangleOutline = new int[] { 6,18,16 };
    private static int[] SmallTriangleOneOutline = new int[] { 15,17,20 };
    private static int[] SmallTriangleTwoOutline = new int[] { 4,9,8 };
    /// <summary>
    /// The square's positions 8, 9, 16 and 14 run from (169.51,239.61) to (254.55,324.85), about 85
    /// on each side. It shares the edge from position 8 to position 9 with SmallTriangleTwo.
    /// </summary>
    private static int[] SquareOutline = new int[] { 8, 9, 16, 14 };
    /// <summary>
    /// The top edge runs from x 74.55 to 194.55 and the bottom edge from x 134.55 to 254.55. Both
    /// are 120 long, and the bottom edge is shifted 60 to the right and 60 lower.
    /// </summary>
    private static int[] ParallelogramOutline = new int[] { 13,15,20,19 };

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
