/*
 * Builds one four-point outline from PuzzleVertex fractions, (0,0), (0.25,0.25), (0.25,0.75),
 * (0,0.5) in outline order, so Center becomes (0.125,0.375).
 */
using UnityEngine;

public class RotateTutorialPuzzle : HardCodedPuzzle {

    private static PuzzleVertex[] vertecii =
    {
        new PuzzleVertex(0, 0, 1, 0, 0, 1),
        new PuzzleVertex(0, 1, 4, 0, 1, 4),
        new PuzzleVertex(0, 0, 1, 0, 1, 2),
        new PuzzleVertex(0, 1, 4, 0, 3, 4)
    };


    private static int[] outlineIndexOne = { 0, 1, 3, 2 };
    

    private static int[][] convexOutlines =
    {
        outlineIndexOne
    };

    public RotateTutorialPuzzle(): base (vertecii, convexOutlines, "rotateTutorial")
    {

    }
}
