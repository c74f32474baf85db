/*
 * Holds a fixed puzzle as static data: seventeen points and seven outlines of point indices, given
 * with the name "cat002" to the HardCodedPuzzle base constructor, which runs before the body sets
 * the inverted-parallelogram hint flag.
 */
using UnityEngine;

public class Cat002 : HardCodedPuzzle {

    private static Vector2[] vertecii = new Vector2[]
    {
     new Vector2(170, 0), 
     new Vector2(290, 0), 
     new Vector2(230, 60), 
     new Vector2(170, 120), 
     new Vector2(290, 120), 
     new Vector2(230, 180), 
     new Vector2(0, 205), 
     new Vector2(85, 205), 
     new Vector2(170, 205), 
     new Vector2(255, 205), 
     new Vector2(0, 290), 
     new Vector2(85, 290), 
     new Vector2(170, 290),
     new Vector2(255, 290), 
     new Vector2(85, 375), 
     new Vector2(170, 375), 
     new Vector2(255, 375)
    };
    /// <summary>
    /// { 7, 9, 14 } is (85, 205), (255, 205) and (85, 375); the next outline reuses points 9 and
    /// 14, so the two triangles meet along that edge.
    /// </summary>
    private static int[] LargeTriangleOneOutline = { 7, 9, 14 };
    private static int[] LargeTriangleTwoOutline = { 14, 9, 16 };
    private static int[] MediumTriangleOutline = { 7, 3, 9 };
    private static int[] SmallTriangleOneOutline = { 0, 2, 3 };
    private static int[] SmallTriangleTwoOutline = { 2, 1, 4 };
    private static int[] SquareOutline = { 3, 2, 4, 5 };
    private static int[] ParallelogramOutline = { 6, 11, 14, 10 };


    /// <summary>
    /// Must stay below the outline fields, since static initializers run top to bottom and earlier
    /// references would be null.
    /// </summary>
    private static int[][] convexOutlines = { LargeTriangleOneOutline, 
                                              LargeTriangleTwoOutline, 
                                              MediumTriangleOutline,
                                              SmallTriangleOneOutline,
                                              SmallTriangleTwoOutline,
                                              SquareOutline,
                                              ParallelogramOutline};


    public Cat002() : base(vertecii, convexOutlines, "cat002")
    {
        // Assigned after the base constructor returns, so it overrides any value the base set.
        mInvertedParallelogramInHints = true;
    }

}
