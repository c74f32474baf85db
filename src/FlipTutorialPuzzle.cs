using UnityEngine;

/// <summary>
/// Pixel coordinates divided by 240: (0,0),(0.5,0),(0.75,0.25),(0.25,0.25).
/// </summary>
public class FlipTutorialPuzzle : HardCodedPuzzle {

    /// <summary>
    /// This tests the flipping of shapes.
    /// </summary>
    private static UnityEngine.Vector2[] vertecii =
    {
        new UnityEngine.Vector2(0, 0),		        //0
        new UnityEngine.Vector2(120f, 0), 			//1
        new UnityEngine.Vector2(180f, 60f), 		//2
        new UnityEngine.Vector2(60f, 60f),          //3
    };



    /// <summary>
    /// This puzzle is simply a trapezoid. No thought process should be needed here.
    /// </summary>
    private static int[] outlineIndexOne = { 0, 1, 2, 3};
    


    private static int[][] convexOutlines =
    {
        outlineIndexOne
    };

    public FlipTutorialPuzzle(): base (vertecii, convexOutlines, "flipTutorial")
    {

    }
}
