/*
 * Builds the "alphabetO" shape for HardCodedPuzzle from the 16-point 85-unit grid and seven
 * outlines by index. These are passed with the name to the base constructor.
 */
using UnityEngine;

public class AlphabetO : HardCodedPuzzle
{
    public AlphabetO() : base(vertecii, convexOutlines, "alphabetO")
    {
        
    }
    
        private static Vector2[] vertecii = {new Vector2(0, 0), new Vector2(85, 0), new Vector2(170, 0), new Vector2(255, 0),
            new Vector2(0, 85), new Vector2(85, 85), new Vector2(170, 85), new Vector2(255, 85), new Vector2(0, 170),
            new Vector2(85, 170), new Vector2(170, 170), new Vector2(255, 170), new Vector2(0, 255),new Vector2(85, 255),
            new Vector2(170, 255), new Vector2(255, 255)};

    private static int[] LargeTriangleOneOutline = new int[] {0, 2, 8};
    private static int[] LargeTriangleTwoOutline = new int[] {13, 7, 15};
    /// <summary>
    /// The hypotenuse is 5–13, the 170-long vertical at x=85. The right angle is at index 8,
    /// (0,170).
    /// </summary>
    private static int[] MediumTriangleOutline = new int[] {8, 5, 13};
    private static int[] SmallTriangleOneOutline = new int[] {9, 10, 13};
    private static int[] SmallTriangleTwoOutline = new int[] {8, 13, 12};
    private static int[] SquareOutline = new int[]    {2, 3, 7, 6};
    /// <summary>
    /// Points are (85,85), (170,0), (170,85) and (85,170), giving vertical sides of 85 at x=85 and
    /// x=170.
    /// </summary>
    private static int[] ParallelogramOutline = new int[] {5, 2, 6, 9};
    private static int[][] convexOutlines = new int[][]
        {LargeTriangleOneOutline, LargeTriangleTwoOutline, MediumTriangleOutline,
            SmallTriangleOneOutline, SmallTriangleTwoOutline, SquareOutline, ParallelogramOutline};
}
