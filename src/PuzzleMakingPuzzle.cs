/*
 * Gives seven outlines over twenty hand-placed points rather than a regular grid, under the key
 * "PuzzleMakingPuzzle", and turns on the inverted-parallelogram hint flag.
 */
using UnityEngine;

public class PuzzleMakingPuzzle : HardCodedPuzzle
{
    /// <summary>
    /// Index 19, (315,170), comes after 18. Points 1, 10, 11, 12 and 19 are in no outline but still
    /// feed the centroid. The bounds come from points 0, 3, 13 and 18, giving (0,0) to (458.83,425)
    /// before the unit division, so the midpoint is (229.415,212.5) in these raw units.
    /// </summary>
    private static UnityEngine.Vector2[] vertecii =
    {
        // First row
        // 0
        new UnityEngine.Vector2(289.13f, 0),
        // 1
        new UnityEngine.Vector2(289.13f, 85f),
        // 2
        new UnityEngine.Vector2(373.98f, 85f),
        new UnityEngine.Vector2(458.83f, 85f),

        // Second row (hollow)
        // 4
        new UnityEngine.Vector2(230f, 170f),
        // 5
        new UnityEngine.Vector2(289.13f, 170f),
        // 6
        new UnityEngine.Vector2(373.98f, 170f),
        // 7
        new UnityEngine.Vector2(400f, 170f),

        // Third row
        // 8
        new UnityEngine.Vector2(60f, 220f),
        new UnityEngine.Vector2(180f, 220f),
        new UnityEngine.Vector2(145f, 255f),
        new UnityEngine.Vector2(230f, 255f),
        new UnityEngine.Vector2(315f, 255f),

        // Fourth row
        // 13
        new UnityEngine.Vector2(0f, 280f),
        new UnityEngine.Vector2(120f, 280f),

        // Fifth row
        // 15
        new UnityEngine.Vector2(60f, 340f),
        new UnityEngine.Vector2(145f, 340f),
        new UnityEngine.Vector2(230f, 340f),
        // 18
        new UnityEngine.Vector2(230f, 425f),
        new UnityEngine.Vector2(315f, 170f)
    };

    /// <summary>
    /// Here we have 7 different outlines.
    /// </summary>
    // The two large triangles
    private static int[] LargeTriangleOneOutline = { 4, 7, 17};
    /// <summary>
    /// This shares the edge from 4 to 17 with the first large triangle: (230,170), (230,340),
    /// (60,340).
    /// </summary>
    private static int[] LargeTriangleTwoOutline = {4, 17, 15 };

    // The medium triangle
    private static int[] MediumTriangleOutline = { 0, 2, 5};

    // The two small triangles
    private static int[] SmallTriangleOneOutline = {8, 9, 14 };
    /// <summary>
    /// {16, 17, 18} is (145,340), (230,340), (230,425).
    /// </summary>
    private static int[] SmallTriangleTwoOutline = {16, 17, 18  };

    // A square
    private static int[] SquareOutline = { 8, 14, 15, 13};

    
    // A parallelogram
    private static int[] ParallelogramOutline = { 2 ,3, 6, 5};


    private static int[][] convexOutlines =
    {
        LargeTriangleOneOutline,
        LargeTriangleTwoOutline,
        MediumTriangleOutline,
        SmallTriangleOneOutline,
        SmallTriangleTwoOutline,
        SquareOutline,
        ParallelogramOutline
    };

    public PuzzleMakingPuzzle(): base (vertecii, convexOutlines, "PuzzleMakingPuzzle")
    {
        // Applied after the base constructor, so it leaves the stored geometry unchanged.
        mInvertedParallelogramInHints = true;
    }
}
