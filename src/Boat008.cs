/// <summary>
/// Defines one fixed puzzle layout. It passes the name "boat008" to the base class, along with a
/// table of vertices and seven outlines that name those vertices by their position in the table.
/// Each vertex here is built from six integers through PuzzleVertex, not from a float pair as in
/// most of the other layouts. All the data is static, so every instance passes the same array
/// objects. C# fills these fields in textual order before the constructor's base call reads them.
/// </summary>
public class Boat008 : HardCodedPuzzle
{
    #region public methods 

    public Boat008() : base(vertecii, convexOutlines, "boat008"){}

    #endregion

    #region private fields

    private static float c = Magic.SquareRootOfTwo / 8f;
    private static float d = Magic.SquareRootOfTwo / 16f * 11f;

    /// <summary>
    /// The //n labels are not positions. Position 4 carries label 8 and position 16 carries label
    /// 20, so the outlines below use positions, not labels. Inserting or removing an entry shifts
    /// every later position and changes what each outline points at.
    /// </summary>
    private static PuzzleVertex[] vertecii = new PuzzleVertex[] {

        //Top Point =1
        new PuzzleVertex(0,1,1, 0,0,1),
        //Top Right Point = 5
        new PuzzleVertex(0,5,4, 0,1,4),
        //6
        new PuzzleVertex(0,1,2, 0,1,2),
        //7
        new PuzzleVertex(0,1,1, 0,1,2),
        //8
        new PuzzleVertex(0,6,4, 0,1,2),
        //Right Point = =9
        new PuzzleVertex(0,1,4, 0,3,4),
        //10
        new PuzzleVertex(0,3,4, 0,3,4),
        //11
        new PuzzleVertex(0,5,4, 0,3,4),
        //12
        new PuzzleVertex(0,7,4, 0,3,4),
        //Top Point of the Bottom Right Square =13
        new PuzzleVertex(0,0,1, 0,1,1),
        //14
        new PuzzleVertex(0,1,2, 0,1,1),
        //15
        new PuzzleVertex(0,1,1, 0,1,1),
        //16
        new PuzzleVertex(0,6,4, 0,1,1),
        //Right Point of the Bottom Right Square =17
        new PuzzleVertex(0,8,4, 0,1,1),
        //18
        new PuzzleVertex(0,1,4, 0,5,4),
        //19
        new PuzzleVertex(0,3,4, 0,5,4),
        //Bottom Point =20
        new PuzzleVertex(0,5,4, 0,5,4)
        };

    /// <summary>
    /// Positions 0, 4 and 11 here are the vertices labelled 1, 8 and 15.
    /// </summary>
    private static int[] LargeTriangleOneOutline = new int[] { 0, 4, 11 };
    private static int[] LargeTriangleTwoOutline = new int[] { 4, 13, 11 };
    private static int[] MediumTriangleOutline = new int[] { 2, 10, 9 };
    private static int[] SmallTriangleOneOutline = new int[] { 10, 15, 14 };
    private static int[] SmallTriangleTwoOutline = new int[] { 9, 10, 14 };
    private static int[] SquareOutline = new int[] { 6, 11, 15, 10 };
    private static int[] ParallelogramOutline = new int[] { 11, 12, 16, 15 };

    /// <summary>
    /// The outlines are listed as five three-vertex outlines followed by two four-vertex ones. They
    /// must stay declared above this field, because static initializers run top to bottom and a
    /// field declared later would still be null here.
    /// </summary>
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
