/*
 * Defines a single four-sided outline whose corners come from PuzzleVertex fractions, so they skip
 * the grid-unit division.
 */
using UnityEngine;

public class DragTutorialPuzzle : HardCodedPuzzle {

    /// <summary>
    /// We only need one "outline" for this puzzle.
    /// </summary>
    private static PuzzleVertex[] vertecii =
    {
        new PuzzleVertex(0, 1, 4, 0, 0, 1),
        new PuzzleVertex(0, 3, 4, 0, 0, 1),
        new PuzzleVertex(0, 0, 1, 0, 1, 4),
        new PuzzleVertex(0, 1, 2, 0, 1, 4)
    };

    /// <summary>
    /// In this order the corners are (0.25,0), (0.75,0), (0.5,0.25), (0,0.25).
    /// </summary>
    private static int[] outlineIndexOne = { 0, 1, 3, 2 };
    

    private static int[][] convexOutlines =
    {
        outlineIndexOne
    };

    public DragTutorialPuzzle(): base (vertecii, convexOutlines, "dragTutorial")
    {

    }
}
