/*
 * Gives a fixed puzzle as static data, seventeen points on a 60-pixel step and seven outlines
 * listing point indices, which the constructor passes with the name "cat003" to the
 * HardCodedPuzzle base constructor and nothing else.
 */
using UnityEngine;

public class Cat003 : HardCodedPuzzle {

    private static Vector2[] vertecii = new Vector2[]
    {
     new Vector2(300, 0), 
     new Vector2(420, 0), 
     new Vector2(0, 60), 
     new Vector2(120, 60), 
     new Vector2(360, 60), 
     new Vector2(60, 120), 
     new Vector2(180, 120), 
     new Vector2(300, 120),
     new Vector2(420, 120), 
     new Vector2(120, 180), 
     new Vector2(240, 180), 
     new Vector2(360, 180), 
     new Vector2(480, 180), 
     new Vector2(60, 240), 
     new Vector2(180, 240), 
     new Vector2(300, 240), 
     new Vector2(420, 240)
    };
    /// <summary>
    /// { 6, 15, 13 } resolves to (180, 120), (300, 240) and (60, 240); the next outline shares
    /// points 6 and 15, joining the two triangles along that edge.
    /// </summary>
    private static int[] LargeTriangleOneOutline = { 6, 15, 13 };
    private static int[] LargeTriangleTwoOutline = { 6, 8, 15 };
    private static int[] MediumTriangleOutline = { 7, 1, 8 };
    private static int[] SmallTriangleOneOutline = { 0, 4, 7 };
    private static int[] SmallTriangleTwoOutline = { 2, 3, 5 };
    private static int[] SquareOutline = { 3, 6, 9, 5 };
    private static int[] ParallelogramOutline = { 11, 12, 16, 15 };


    /// <summary>
    /// Static fields initialize in source order, so this array has to follow the seven outline
    /// fields or it would hold nulls.
    /// </summary>
    private static int[][] convexOutlines = { LargeTriangleOneOutline, 
                                              LargeTriangleTwoOutline, 
                                              MediumTriangleOutline,
                                              SmallTriangleOneOutline,
                                              SmallTriangleTwoOutline,
                                              SquareOutline,
                                              ParallelogramOutline};


    /// <summary>
    /// The body sets no further fields, so the base keeps whatever defaults it assigns.
    /// </summary>
    public Cat003() : base(vertecii, convexOutlines, "cat003")
    {

    }

}
