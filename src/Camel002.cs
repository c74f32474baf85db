/*
 * Describes one fixed puzzle as static data: a table of points and seven outlines that name those
 * points by index, all passed with the name "Camel002" to the HardCodedPuzzle base constructor.
 * The arrays are static, so they are built once and every instance passes the same array objects.
 */
using UnityEngine;

public class Camel002 : HardCodedPuzzle {

    /// <summary>
    /// Outlines refer to these points by position, so inserting or reordering an entry shifts every
    /// index below.
    /// </summary>
    private static Vector2[] vertecii = new Vector2[]
    {
     new Vector2(180, 0),
     new Vector2(85, 75),
     new Vector2(95, 85),
     new Vector2(180, 85),
     new Vector2(265, 85),
     new Vector2(145, 135),
     new Vector2(0, 160),
     new Vector2(85, 160),
     new Vector2(180, 170),
     new Vector2(265, 170),
     new Vector2(350, 170),
     new Vector2(85, 195),
     new Vector2(205, 195),
     new Vector2(0, 245),
     new Vector2(25, 255),
     new Vector2(145, 255),
     new Vector2(265, 255),
     new Vector2(350, 255),
    };
    /// <summary>
    /// Each triangle lists three indices and the square and parallelogram four; { 0, 10, 8 }
    /// resolves to (180, 0), (350, 170) and (180, 170).
    /// </summary>
    private static int[] LargeTriangleOneOutline = { 0, 10, 8 };
    private static int[] LargeTriangleTwoOutline = { 5, 16, 14 };
    private static int[] MediumTriangleOutline = { 2, 0, 8 };
    private static int[] SmallTriangleOneOutline = { 8, 9, 16 };
    private static int[] SmallTriangleTwoOutline = { 1, 5, 11 };
    private static int[] SquareOutline = { 9, 10, 17, 16 };
    private static int[] ParallelogramOutline = { 6, 1, 7, 13 };


    /// <summary>
    /// Static fields initialize in textual order, so this array must stay below the outline fields
    /// it lists or it would capture nulls.
    /// </summary>
    private static int[][] convexOutlines = { LargeTriangleOneOutline, 
                                              LargeTriangleTwoOutline, 
                                              MediumTriangleOutline,
                                              SmallTriangleOneOutline,
                                              SmallTriangleTwoOutline,
                                              SquareOutline,
                                              ParallelogramOutline};


    public Camel002() : base (vertecii, convexOutlines, "Camel002")
    {

    }


}
