/*
 * Describes a fixed puzzle as static data, twenty points and seven index outlines, passed with the
 * name "cat007" to the HardCodedPuzzle base constructor; the body then switches on the
 * inverted-parallelogram hint flag.
 */
using UnityEngine;

public class Cat007 : HardCodedPuzzle {

    private static Vector2[] vertecii = new Vector2[]
    {
         new Vector2(0, 0), 
         new Vector2(315, 75), 
         new Vector2(435, 75), 
         new Vector2(0, 85), 
         new Vector2(85, 85), 
         new Vector2(205, 85), 
         new Vector2(375, 135), 
         new Vector2(145, 145), 
         new Vector2(85, 170), 
         new Vector2(120, 170), 
         new Vector2(205, 170), 
         new Vector2(290, 170), 
         new Vector2(315, 195), 
         new Vector2(435, 195), 
         new Vector2(85, 205), 
         new Vector2(35, 255), 
         new Vector2(120, 255), 
         new Vector2(205, 255), 
         new Vector2(290, 255), 
         new Vector2(375, 255)
    };
    /// <summary>
    /// { 5, 17, 15 } is (205, 85), (205, 255) and (35, 255), and the next outline shares points 5
    /// and 17.
    /// </summary>
    private static int[] LargeTriangleOneOutline = { 5, 17, 15 };
    private static int[] LargeTriangleTwoOutline = { 5, 19, 17 };
    private static int[] MediumTriangleOutline = { 4, 5, 14 };
    private static int[] SmallTriangleOneOutline = { 1, 6, 12 };
    private static int[] SmallTriangleTwoOutline = { 2, 13, 6 };
    /// <summary>
    /// These four points, (375, 135), (435, 195), (375, 255) and (315, 195), form a square turned
    /// on its corner rather than one aligned with the axes.
    /// </summary>
    private static int[] SquareOutline = { 6, 13, 19, 12 };
    private static int[] ParallelogramOutline = { 0, 4, 8, 3 };


    /// <summary>
    /// Kept below the outline fields because static initializers run in textual order.
    /// </summary>
    private static int[][] convexOutlines = { LargeTriangleOneOutline, 
                                              LargeTriangleTwoOutline, 
                                              MediumTriangleOutline,
                                              SmallTriangleOneOutline,
                                              SmallTriangleTwoOutline,
                                              SquareOutline,
                                              ParallelogramOutline};


    public Cat007() : base(vertecii, convexOutlines, "cat007")
    {
        // Set after the base constructor has finished, overriding anything it assigned.
        mInvertedParallelogramInHints = true;
    }

}
