/*
 * Defines the "alphabetT" shape for HardCodedPuzzle from the 16-point 85-unit grid and seven index
 * outlines. The constructor adds nothing after the base call.
 */
using UnityEngine;

public class AlphabetT : HardCodedPuzzle
{
    public AlphabetT() : base(vertecii, convexOutlines, "alphabetT")
    {
        
    }
    
    private static Vector2[] vertecii = {new Vector2(0, 0), new Vector2(85, 0), new Vector2(170, 0), new Vector2(255, 0),
        new Vector2(0, 85), new Vector2(85, 85), new Vector2(170, 85), new Vector2(255, 85), new Vector2(0, 170),
        new Vector2(85, 170), new Vector2(170, 170), new Vector2(255, 170), new Vector2(0, 255),new Vector2(85, 255),
        new Vector2(170, 255), new Vector2(255, 255)};

    /// <summary>
    /// Legs of 170 meet at the bottom-left corner, index 12, and the long side runs from (0,85) to
    /// (170,255).
    /// </summary>
    private static int[] LargeTriangleOneOutline = new int[] {4, 14, 12};
    private static int[] LargeTriangleTwoOutline = new int[] {1, 3, 9};
    private static int[] MediumTriangleOutline = new int[] {9, 6, 14};
    private static int[] SmallTriangleOneOutline = new int[] {6, 3, 7};
    private static int[] SmallTriangleTwoOutline = new int[] {14, 11, 15};
    /// <summary>
    /// This is the top-left grid cell, (0,0) to (85,85).
    /// </summary>
    private static int[] SquareOutline = new int[] {0, 1, 5, 4};
    /// <summary>
    /// Points are (170,170), (255,85), (255,170) and (170,255), giving vertical sides of 85 at
    /// x=170 and x=255.
    /// </summary>
    private static int[] ParallelogramOutline = new int[] {10, 7, 11, 14};
    private static int[][] convexOutlines = new int[][]
        {LargeTriangleOneOutline, LargeTriangleTwoOutline, MediumTriangleOutline,
            SmallTriangleOneOutline, SmallTriangleTwoOutline, SquareOutline, ParallelogramOutline};
}
