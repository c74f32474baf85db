/// <summary>
/// Builds the boat009 layout from twenty-two integer-coded PuzzleVertex entries and seven outlines
/// of vertex positions, all passed unchanged to the base constructor. The outlines run as five
/// triangles followed by a square and a parallelogram, each listing three or four positions into
/// vertecii.
/// </summary>
public class Boat009 : HardCodedPuzzle 
{
    #region public methods 

    public Boat009() : base(vertecii, convexOutlines, "boat009"){}

    #endregion

    #region private fields

    /// <summary>
    /// Here each label equals its position plus one, so label 6 sits at position 5. Removing an
    /// entry shifts every later position and silently retargets the outlines that name them.
    /// </summary>
    private static PuzzleVertex[] vertecii = new PuzzleVertex[] {
        new PuzzleVertex(1,0,2, 0,0,1), //1
        new PuzzleVertex(1,0,4, 1,0,4), //2
        new PuzzleVertex(1,0,2, 1,0,4), //3
        new PuzzleVertex(2,1,4, 0,1,4), //4
        new PuzzleVertex(1,0,2, 0,1,2), //5
        new PuzzleVertex(0,0,1, 1,0,2), //finished 6
        new PuzzleVertex(1,0,4, 1,0,2), //7
        new PuzzleVertex(1,0,2, 1,0,2), //finished 8
        new PuzzleVertex(2,1,4, 0,3,4), //9
        new PuzzleVertex(1,1,2, 2,0,4), //10
        new PuzzleVertex(2,3,4, 1,1,4), //11
        new PuzzleVertex(3,3,4, 1,1,4), //12
        new PuzzleVertex(1,0,4, 1,2,4), //13
        new PuzzleVertex(1,0,2, 1,2,4), //finished 14
        new PuzzleVertex(3,0,4, 1,2,4), //15
        new PuzzleVertex(2,1,4, 2,1,4), //finished 16
        new PuzzleVertex(2,3,4, 2,1,4), //17
        new PuzzleVertex(3,3,4, 2,1,4), //finished 18
        new PuzzleVertex(2,5,4, 2,1,4), //19
        new PuzzleVertex(1,0,2, 2,2,4), //20
        new PuzzleVertex(1,1,2, 2,2,4), //21
        new PuzzleVertex(1,2,2, 2,2,4) //finished 22
        };

    /// <summary>
    /// Worked mapping: positions 5, 0 and 7 are the vertices labelled 6, 1 and 8.
    /// </summary>
    private static int[] LargeTriangleOneOutline = new int[] { 5, 0, 7 };
    private static int[] LargeTriangleTwoOutline = new int[] { 19, 9, 21 };
    private static int[] MediumTriangleOutline = new int[] { 4, 14, 19 };
    private static int[] SmallTriangleOneOutline = new int[] { 12, 13, 19 };
    private static int[] SmallTriangleTwoOutline = new int[] { 16, 18, 21 };
    private static int[] SquareOutline = new int[] { 10, 11, 17, 16 };
    private static int[] ParallelogramOutline = new int[] { 0, 3, 8, 4 };

    /// <summary>
    /// This is the order in which the outlines reach the base class. The named arrays must stay
    /// declared above this field, because static initializers run top to bottom.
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
