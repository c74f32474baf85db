/// <summary>
/// Defines the building004 figure with nineteen float vertices and seven piece outlines, setting
/// mInvertedParallelogramInHints after the base constructor has received them. The square and the
/// parallelogram stack at the top left. The five triangles fill the area below and to the right,
/// and three of them meet at position 10, (155,170).
/// </summary>
public class Building004 : HardCodedPuzzle {
    #region public methods 

    public Building004() : base(vertecii, convexOutlines, "building004")
    {
        mInvertedParallelogramInHints = true;
    }

    #endregion

    #region private fields

    private static UnityEngine.Vector2[] vertecii = new UnityEngine.Vector2[] {
        new UnityEngine.Vector2(85f, 0f),     //1
        new UnityEngine.Vector2(170f, 0f),     //2

        new UnityEngine.Vector2(205f, 50f),     //4

        new UnityEngine.Vector2(85f, 85f),     //6
        new UnityEngine.Vector2(170f, 85f),     //7
        new UnityEngine.Vector2(145f, 110f),     //10
        new UnityEngine.Vector2(265f, 110f),    //13

        new UnityEngine.Vector2(0f, 170f),         //15
        new UnityEngine.Vector2(35f, 170f),        //16
        new UnityEngine.Vector2(85f, 170f),       //18
        new UnityEngine.Vector2(155f, 170f),      //21
        new UnityEngine.Vector2(205f, 170f),       //22
        new UnityEngine.Vector2(275f, 170f),     //25
        new UnityEngine.Vector2(325f, 170f),      //27

        new UnityEngine.Vector2(95f, 230f),      //30
        new UnityEngine.Vector2(215f, 230f),      //31


        new UnityEngine.Vector2(35f, 290f),     //34
        new UnityEngine.Vector2(155f, 290f),    //36
        new UnityEngine.Vector2(275f, 290f),   //37
        };

    /// <summary>
    /// Positions 9, 2 and 13 are (85,170), (205,50) and (325,170), a triangle 240 wide whose apex
    /// stands 120 above its base.
    /// </summary>
    private static int[] LargeTriangleOneOutline = new int[]{ 9,2,13 };
    private static int[] LargeTriangleTwoOutline = new int[]{ 16,10,18 };
    private static int[] MediumTriangleOutline = new int[]{ 8,10,16 };
    private static int[] SmallTriangleOneOutline = new int[]{ 10,12,15 };
    private static int[] SmallTriangleTwoOutline = new int[]{ 15,12,18 };
    /// <summary>
    /// The square runs from (85,0) to (170,85), 85 on each side. Its bottom edge, positions 3 and
    /// 4, is the parallelogram's top edge.
    /// </summary>
    private static int[] SquareOutline = new int[]{ 0,1,4,3 };
    private static int[] ParallelogramOutline = new int[]{ 3,4,9,7 };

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
