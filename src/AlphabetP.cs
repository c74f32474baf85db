/*
 * Defines the "alphabetP" shape for HardCodedPuzzle on the 16-point, 85-unit grid with seven index
 * outlines. The constructor then sets the inherited parallelogram flag.
 */
using UnityEngine;

public class AlphabetP : HardCodedPuzzle
{
    public AlphabetP() : base(vertecii, convexOutlines, "alphabetP")
    {
        
        // The base constructor runs before this body, so during that call the field still holds
        // whatever HardCodedPuzzle gives it.
        mInvertedParallelogramInHints = true;
    }
    
    private static Vector2[] vertecii = {new Vector2(0, 0), new Vector2(85, 0), new Vector2(170, 0), new Vector2(255, 0),
        new Vector2(0, 85), new Vector2(85, 85), new Vector2(170, 85), new Vector2(255, 85), new Vector2(0, 170),
        new Vector2(85, 170), new Vector2(170, 170), new Vector2(255, 170), new Vector2(0, 255),new Vector2(85, 255),
        new Vector2(170, 255), new Vector2(255, 255)};

    private static int[] LargeTriangleOneOutline = new int[] {0, 2, 8};
    /// <summary>
    /// Legs of 170 meet at index 13, (85,255), and the long side runs from (85,85) to (255,255).
    /// </summary>
    private static int[] LargeTriangleTwoOutline = new int[] {5, 15, 13};
    private static int[] MediumTriangleOutline = new int[] {6, 3, 11};
    private static int[] SmallTriangleOneOutline = new int[] {6, 11, 10};
    private static int[] SmallTriangleTwoOutline = new int[] {8, 5, 9};
    private static int[] SquareOutline = new int[] {8, 9, 13, 12};
    /// <summary>
    /// Points are (170,0), (255,0), (170,85) and (85,85): horizontal sides of 85, slanting down to
    /// the left.
    /// </summary>
    private static int[] ParallelogramOutline = new int[] {2, 3, 6, 5};
    private static int[][] convexOutlines = new int[][]
        {LargeTriangleOneOutline, LargeTriangleTwoOutline, MediumTriangleOutline,
            SmallTriangleOneOutline, SmallTriangleTwoOutline, SquareOutline, ParallelogramOutline};
}
