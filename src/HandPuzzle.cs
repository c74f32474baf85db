/// <summary>
/// Defines the puzzle keyed "hand". It passes the base constructor a table of 18 PuzzleVertex
/// points and four outlines that index that table by position, and sets nothing after the base
/// runs.
/// </summary>
public class HandPuzzle : HardCodedPuzzle
{
    /// <summary>
    /// Each point is a PuzzleVertex built from six integers instead of a Vector2, so no coordinates
    /// can be read off here. Outlines still address entries by position, from 0 to 17.
    /// </summary>
    static PuzzleVertex[] vertecii = new PuzzleVertex[] {
            new PuzzleVertex(0, 3, 4, 0, 0, 1),
            new PuzzleVertex(0, 1, 2, 0, 1, 4),
            new PuzzleVertex(0, 3, 4, 0, 1, 2),
            new PuzzleVertex(0, 1, 2, 0, 3, 4),
            new PuzzleVertex(1, 2, 4, 0, 3, 4),
            new PuzzleVertex(0, 1, 1, 0, 3, 4),
            new PuzzleVertex(1, 1, 2, 0, 3, 4),
            new PuzzleVertex(0, 1, 4, 2, 0, 4),
            new PuzzleVertex(0, 0, 1, 2, 1, 4),
            new PuzzleVertex(0, 1, 2, 2, 1, 4),
            new PuzzleVertex(0, 1, 4, 2, 2, 4),
            new PuzzleVertex(0, 1, 2, 1, 3, 4),
            new PuzzleVertex(1, 2, 4, 1, 3, 4),
            new PuzzleVertex(1, 1, 2, 1, 3, 4),
            new PuzzleVertex(0, 1, 2, 2, 3, 4),
            new PuzzleVertex(1, 2, 4, 2, 3, 4),
            new PuzzleVertex(1, 1, 2, 2, 3, 4),
            new PuzzleVertex(1, 2, 4, 3, 3, 4)
    };
    static int[] outlineIndexOne = { 0, 2, 3, 1 };
    static int[] outlineIndexTwo = { 3, 2, 5 };
    /// <summary>
    /// This five-index list, points 3, 6, 16, 17 and 14, shows that outlines in this file are not
    /// only triangles or quadrilaterals.
    /// </summary>
    static int[] outlineIndexThree = { 3, 6, 16, 17, 14 };
    static int[] outlineIndexFour = { 9, 14, 8, 7 };


    /// <summary>
    /// Only four outlines are passed here, compared with seven in each other class. Their lists
    /// hold 4, 3, 5 and 4 indices.
    /// </summary>
    static int[][] convexOutlines = {
        outlineIndexOne,
        outlineIndexTwo,
        outlineIndexThree,
        outlineIndexFour,
    };

    /// <summary>
    /// The empty body leaves every inherited setting as the base constructor sets it.
    /// </summary>
    public HandPuzzle()
        : base(vertecii, convexOutlines, "hand")
    {
    }
}
