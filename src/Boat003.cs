/*
 * Defines the boat003 figure from 22 PuzzleVertex entries, some with negative arguments, and seven
 * index outlines. Both are handed with the key "boat003" to the HardCodedPuzzle base constructor.
 */
using UnityEngine;

public class Boat003 : HardCodedPuzzle
{
    /// <summary>
    /// Entries are addressed by position only, so adding one in any group shifts every later index,
    /// including 18, which four outlines use.
    /// </summary>
    private static PuzzleVertex[] vertecii = new PuzzleVertex[] 
    {
        // top triangle
        new PuzzleVertex(1, 0, 2, 0, 0, 1),
        new PuzzleVertex(1, 0, 1, 0, 0, 1),

        new PuzzleVertex(2, -1, 4, 0, 1, 4), 
        new PuzzleVertex(4, -1, 4, 0, 1, 4), 
        new PuzzleVertex(1, -1, 2, 0, 1, 2),
        new PuzzleVertex(1, 0, 2, 0, 1, 2),
        new PuzzleVertex(2, -1, 2, 0, 1, 2),  
        new PuzzleVertex(1, 0, 1, 0, 1, 2),

        new PuzzleVertex(0, 0, 1, -1, 4, 4),
        new PuzzleVertex(1, 0, 4, -1, 4, 4),
        new PuzzleVertex(1, 0, 2, -1, 4, 4),
        new PuzzleVertex(3, 0, 4, -1, 4, 4),
        new PuzzleVertex(4, 0, 4, -1, 4, 4),
        new PuzzleVertex(5, 0, 4, -1, 4, 4),
        new PuzzleVertex(6, 0, 4, -1, 4, 4),

        new PuzzleVertex(2, -1, 4, 0, 3, 4), 
        new PuzzleVertex(4, -1, 4, 0, 3, 4), 

        // big down triangle
        new PuzzleVertex(1, 0, 4, 0, 1, 1),      
        new PuzzleVertex(2, 0, 4, 0, 1, 1),      
        new PuzzleVertex(3, 0, 4, 0, 1, 1),  
        new PuzzleVertex(4, 0, 4, 0, 1, 1),  
        new PuzzleVertex(5, 0, 4, 0, 1, 1),  
    };
    
    private static int[] LargeTriangleOneOutline = new int[] //these are indexes into vertecii
    {
        4, 0, 18
    };

    private static int[] LargeTriangleTwoOutline = new int[]
    {
        6, 1, 20
    };

    /// <summary>
    /// The medium triangle shares edge 11–18 with the first small triangle, and point 20 with the
    /// second large triangle and the square.
    /// </summary>
    private static int[] MediumTriangleOutline = new int[]
    {
        18, 11, 20
    };

    private static int[] SmallTriangleOneOutline = new int[]
    {
        10, 11, 18
    };

    /// <summary>
    /// Shares edge 13–21 with the square, whose corners 12, 13, 21, 20 follow it in convexOutlines.
    /// </summary>
    private static int[] SmallTriangleTwoOutline = new int[]
    {
        13, 14, 21
    };

    /// <summary>
    /// The parallelogram uses 18 as well, making it the most shared point in this figure.
    /// </summary>
    private static int[] ParallelogramOutline = new int[]
    {
        8, 9, 18, 17
    };

    /// <summary>
    /// This is declared after ParallelogramOutline, but convexOutlines lists the square first, and
    /// that array order is what the base constructor receives.
    /// </summary>
    private static int[] SquareOutline = new int[]
    {
        12, 13, 21, 20
    };

    private static int[][] convexOutlines = new int[][]
    {
        LargeTriangleOneOutline,
        LargeTriangleTwoOutline,
        MediumTriangleOutline,
        SmallTriangleOneOutline,
        SmallTriangleTwoOutline,
        SquareOutline,
        ParallelogramOutline,
    };

    public Boat003() 
        : base(vertecii, convexOutlines, "boat003")
    {
    }
}
