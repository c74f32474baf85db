/*
 * Defines one fixed seven-piece puzzle. It holds a static table of 2D points and seven index
 * lists, each picking points from that table to outline one piece. The table, the lists and the
 * key "fish013" go to the HardCodedPuzzle base constructor, and two inherited settings are
 * adjusted afterwards.
 */
using UnityEngine;
public class Fish013 : HardCodedPuzzle
{
    /// <summary>
    /// Outlines refer to points only by their position in this array. A point appended at the end
    /// keeps every outline valid, while inserting or reordering points shifts the indices the lists
    /// below depend on.
    /// </summary>
    static Vector2[] vertecii = new Vector2[] {
        new Vector2(60, 0),
        new Vector2(229.71f, 0),
        new Vector2(60, 85.24f),
        new Vector2(144.85f, 85.24f),
        new Vector2(229.71f, 85.24f),
        new Vector2(314.56f, 85.24f),
        new Vector2 (0, 145.24f),
        new Vector2 (120, 145.24f),
        new Vector2(144.85f, 169.7f),
        new Vector2(229.71f, 169.7f),
        new Vector2(314.57f, 169.7f),
        new Vector2 (399.42f, 169.7f),
        new Vector2 (434.56f, 169.7f),
        new Vector2 (374.56f, 229.71f),
        new Vector2 (494.56f, 229.71f),
        new Vector2 (229.71f, 254.56f),
        new Vector2 (314.56f, 254.56f),
        new Vector2 (314.56f, 289.71f),
        new Vector2 (434.56f, 289.71f)
        };

    /// <summary>
    /// Points 1, 9 and 11 sit at (229.71, 0), (229.71, 169.7) and (399.42, 169.7). That gives two
    /// legs of about 169.7 and a long side of about 240, the largest triangle in the set.
    /// </summary>
    static int[] LargeTriangleOneOutline = { 1, 11, 9 }; 
    static int[] LargeTriangleTwoOutline = { 2, 4, 15 }; 
    static int[] MediumTriangleOutline   = { 10, 18, 17 };
    static int[] SmallTriangleOneOutline = { 0, 3, 2 };
    static int[] SmallTriangleTwoOutline = { 2, 7, 6 };
    static int[] SquareOutline           = { 9, 10, 16, 15 };
    static int[] ParallelogramOutline    = { 10, 12, 14, 13 };

    /// <summary>
    /// Static initializers run in textual order, so the seven outline arrays above must be declared
    /// before this one, or it would hold nulls.
    /// </summary>
    static int[][] convexOutlines = {
        LargeTriangleOneOutline,
        LargeTriangleTwoOutline,
        MediumTriangleOutline,
        SmallTriangleOneOutline,
        SmallTriangleTwoOutline,
        SquareOutline,
        ParallelogramOutline,
    };

    public Fish013()
        : base(vertecii, convexOutlines, "fish013")
    {
        // The constructor body runs after the base constructor, so this value replaces whatever
        // the base left in PointRadius.
        PointRadius = 6;
        mInvertedParallelogramInHints = true;
    }
}
