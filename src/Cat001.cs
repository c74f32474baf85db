/*
 * Supplies a fixed puzzle as static data, twenty-two points and five index outlines, passed with
 * the name "cat001" to the HardCodedPuzzle base constructor; the constructor body then sets
 * PointRadius.
 */
using UnityEngine;

public class Cat001 : HardCodedPuzzle {

    private static Vector2[] vertecii = new Vector2[]
    {
        new Vector2(120, 0),
        new Vector2(240, 0),
        new Vector2(180, 60),
        new Vector2(120, 120),
        new Vector2(240, 120),
        new Vector2(180, 180),
        new Vector2(120, 180),
        new Vector2(120, 205),
        new Vector2(205, 205),
        new Vector2(60, 240),
        new Vector2(120, 290),
        new Vector2(0, 300),
        new Vector2(120, 300),
        new Vector2(205, 290),
        new Vector2(60, 360),
        new Vector2(120, 375),
        new Vector2(0, 385),
        new Vector2(85, 385),
        new Vector2(120, 420),
        new Vector2(0, 470),
        new Vector2(85, 470),
        new Vector2(169, 470)
    };

    /// <summary>
    /// Indices point into vertecii: { 0, 2, 3 } is (120, 0), (180, 60) and (120, 120), and the next
    /// outline uses four indices.
    /// </summary>
    private static int[] outlineIndexOne = { 0, 2, 3 };
    private static int[] outlineIndexTwo = { 1, 4, 5, 3 };
    private static int[] outlineIndexThree = { 3, 8, 13, 15 };
    private static int[] outlineIndexFour = { 6, 18, 11 };
    private static int[] outlineIndex005 = { 11, 21, 19 };


    /// <summary>
    /// Only five outlines are listed, and this field must stay below them because static
    /// initializers run in textual order.
    /// </summary>
    private static int[][] convexOutlines = { outlineIndexOne, 
                                              outlineIndexTwo, 
                                              outlineIndexThree,
                                              outlineIndexFour,
                                              outlineIndex005 };


    public Cat001() : base(vertecii, convexOutlines, "cat001")
    {
        // The base constructor has already run when this line executes, so this value replaces
        // whatever the base left.
        PointRadius = 6;
    }

}
