/*
 * Supplies "alphabetU" to HardCodedPuzzle as the 16-point, 85-unit grid and seven outlines of its
 * indices. The constructor body is empty.
 */
using UnityEngine;

public class AlphabetU : HardCodedPuzzle
{
    public AlphabetU() : base(vertecii, convexOutlines, "alphabetU")
    {
    }
    
    private static Vector2[] vertecii = {new Vector2(0, 0), new Vector2(85, 0), new Vector2(170, 0), new Vector2(255, 0),
        new Vector2(0, 85), new Vector2(85, 85), new Vector2(170, 85), new Vector2(255, 85), new Vector2(0, 170),
        new Vector2(85, 170), new Vector2(170, 170), new Vector2(255, 170), new Vector2(0, 255),new Vector2(85, 255),
        new Vector2(170, 255), new Vector2(255, 255)};

    private static int[] LargeTriangleOneOutline = new int[] {0, 2, 8};
    private static int[] LargeTriangleTwoOutline = new int[] {5, 7, 15};
    /// <summary>
    /// The hypotenuse is 8–10, 170 long along y=170, and the right angle points up to index 5,
    /// (85,85).
    /// </summary>
    private static int[] MediumTriangleOutline = new int[] {8, 5, 10};
    /// <summary>
    /// Shares edge 9–14 with the parallelogram outline.
    /// </summary>
    private static int[] SmallTriangleOneOutline = new int[] {9, 14, 13};
    private static int[] SmallTriangleTwoOutline = new int[] {6, 3, 7};
    private static int[] SquareOutline = new int[] {8, 9, 13, 12};
    /// <summary>
    /// Points are (85,170), (170,170), (255,255) and (170,255): horizontal sides of 85, slanting to
    /// the right.
    /// </summary>
    private static int[] ParallelogramOutline = new int[] {9, 10, 15, 14};
    private static int[][] convexOutlines = new int[][]
        {LargeTriangleOneOutline, LargeTriangleTwoOutline, MediumTriangleOutline,
            SmallTriangleOneOutline, SmallTriangleTwoOutline, SquareOutline, ParallelogramOutline};
}
