/// <summary>
/// Supplies the camel figure, under the name "Camel001", as twenty-one float vertices and seven
/// piece outlines for the base constructor. Labels here start at 0 and skip numbers. The last two
/// entries, labelled 37 and 38, sit out of row order at (130,130) and (180,180).
/// </summary>
public class Camel001 : HardCodedPuzzle {

    #region public methods 

    public Camel001() : base(vertecii, convexOutlines, "Camel001"){}

    #endregion

    #region private fields

    /// <summary>
    /// Position 19, the entry at (130,130), is the square's left corner. It must stay at position
    /// 19 even though it is listed after the bottom row.
    /// </summary>
    private static UnityEngine.Vector2[] vertecii = new UnityEngine.Vector2[] {
        new UnityEngine.Vector2(0f, 0f),         //0
        new UnityEngine.Vector2(60f, 0f),         //1
        new UnityEngine.Vector2(120f, 0f),         //2

        new UnityEngine.Vector2(60f, 60f),     //4

        new UnityEngine.Vector2(190f, 70f),     //5

        new UnityEngine.Vector2(275f, 105f),     //6

        new UnityEngine.Vector2(120f, 120f),      //9

        new UnityEngine.Vector2(250f, 130f),     //10

        new UnityEngine.Vector2(60f, 180f),     //13

        new UnityEngine.Vector2(190f, 190f),     //14
        new UnityEngine.Vector2(275f, 190f),     //15
        new UnityEngine.Vector2(360f, 190f),     //16

        new UnityEngine.Vector2(120f, 240f),     //18
        new UnityEngine.Vector2(240f, 240f),     //19

        new UnityEngine.Vector2(275f, 275f),     //20
        new UnityEngine.Vector2(360f, 275f),     //21

        new UnityEngine.Vector2(175f, 305f),     //22

        new UnityEngine.Vector2(120f, 360f),     //27
        new UnityEngine.Vector2(360f, 360f),     //28

        new UnityEngine.Vector2(130f, 130f),     //37 Mitte Augen
        new UnityEngine.Vector2(180f, 180f),    //38 Mitte Körper

        };

    /// <summary>
    /// Positions 6, 13 and 17 are (120,120), (240,240) and (120,360), a right triangle standing on
    /// its vertical long side of 240.
    /// </summary>
    private static int[] LargeTriangleOneOutline = new int[] { 6,13,17 };
    private static int[] LargeTriangleTwoOutline = new int[] { 9,11,18 };
    private static int[] MediumTriangleOutline = new int[] { 5,11,9 };
    private static int[] SmallTriangleOneOutline = new int[] { 0,2,3 };
    private static int[] SmallTriangleTwoOutline = new int[] { 2,6,3 };
    /// <summary>
    /// The square is a diamond: left (130,130), top (190,70), right (250,130) and bottom (190,190),
    /// with diagonals of 120. Position 9 is also a corner of the second large triangle and of the
    /// medium triangle.
    /// </summary>
    private static int[] SquareOutline = new int[] { 19,4,7,9 };
    /// <summary>
    /// Positions 3, 6, 12 and 8 run (60,60), (120,120), (120,240), (60,180). The vertical sides are
    /// 120 long, and the right one sits 60 lower.
    /// </summary>
    private static int[] ParallelogramOutline = new int[] { 3,6,12,8 };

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
