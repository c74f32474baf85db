/*
 * Holds one puzzle's points and outlines and turns them into geometry. Each constructor first
 * fills Verticii, dividing raw points by Magic.BaseHardCodedPuzzleUnit or evaluating PuzzleVertex
 * entries. ConstructorWork then records Bounds, Center and Centroid and shifts every point so that
 * the bounding box is centered on the origin. The getters read those centered points:
 * GetTranslatedScaledOutlines returns per-outline point lists, GetOffsetSizedVertices places the
 * points in the world with y flipped, and GetUnityAssets builds vertices, UVs and triangle lists
 * with the same flip.
 */
using UnityEngine;
using System.Collections.Generic;

public partial class HardCodedPuzzle {
    public HardCodedPuzzle ( Vector2[] puzzleVerticii, int[][] convexOutlines, string key)
    {
        Verticii = new Vector2[puzzleVerticii.Length];
        for (int i = 0; i < Verticii.Length ; i++) {
            Verticii[i] = puzzleVerticii[i] / Magic.BaseHardCodedPuzzleUnit;
        }

        // This has to run after Verticii is filled, since ConstructorWork measures and shifts
        // those points.
        ConstructorWork(convexOutlines, key);
    }

    public HardCodedPuzzle ( PuzzleVertex[] vertecii, int[][] convexOutlines, string key)
    {
        Verticii = new Vector2[vertecii.Length];
        for (int i = 0; i < Verticii.Length; i++)
        {
            // These values are used as they come, with no division by
            // Magic.BaseHardCodedPuzzleUnit.
            Verticii[i] = vertecii[i].GetVertex();
        }

        ConstructorWork(convexOutlines, key);

    }


    public Vector2[] Verticii {get; protected set;}
    public Vector2 Center {get;protected set;}
    public Vector2 Centroid {get; protected set;}
    protected Vector2 BottomLeft {get;set;}
    protected Vector2 TopRight { get; set;}
    public Rect Bounds {get; protected set;}
    protected Rect CenteredBounds {get; set;}
    public string Key {get; protected set;}
   

    protected bool mUseSmallPuzzlePoint = false;
    public bool UseSmallPoints { get { return mUseSmallPuzzlePoint;}}


    protected bool mShouldBeRotated = false;
    public bool ShouldBeRotated { get {return mShouldBeRotated;}}

    protected bool mInvertedParallelogramInHints = false;
    public bool InvertedParallelogramInHints { get { return mInvertedParallelogramInHints; } }

    private PuzzleVertex[] mVertecii;


    private void ConstructorWork(int[][] convexOutlines, string key)
    {
        Key = key;
        Vector2 min;
        Vector2 max;

        // This also sets Centroid, the mean of every point including those no outline uses, taken
        // before the shift below. Bounds and Center therefore share the unshifted frame, while
        // Verticii does not.
        DetermineArrayBounds(Verticii, out min, out max);
        BottomLeft = min;
        TopRight = max;
        Rect rectBounds = new Rect(0, 0, 0, 0);

        rectBounds.x = min.x;
        rectBounds.y = min.y;
        rectBounds.width = max.x - min.x;
        rectBounds.height = max.y - min.y;

        Bounds = rectBounds;
        // Center is the bounding-box midpoint, not the mean. For points (0.25,0), (0.75,0),
        // (0,0.25), (0.5,0.25): Bounds is (0,0,0.75,0.25), Center is (0.375,0.125) and
        // CenteredBounds is (-0.375,-0.125,0.75,0.25).
        Vector2 newCenter = (BottomLeft + TopRight) / 2.0f;
        Center = newCenter;
        Rect centeredRect = Bounds;
        centeredRect.x = centeredRect.x - newCenter.x;
        centeredRect.y = centeredRect.y - newCenter.y;
        CenteredBounds = centeredRect;

        //Offset vertecii.
        for (int i = 0; i < Verticii.Length; i++)
        {
            Verticii[i] -= Center;
        }

        // The array reference is kept as given, so each outline index must be below
        // Verticii.Length for the getters to work.
        ConvexOutlines = convexOutlines;
    }


    public int[][] ConvexOutlines { get; protected set; }

    /// <summary>
    /// Each instance copies Magic.PuzzlePointRadius, so one puzzle's radius can change without
    /// affecting the others.
    /// </summary>
    public float PointRadius = Magic.PuzzlePointRadius;


    // As we progress through the puzzle, lines will be added to guide the user. 
    public List<Line> Lines = new List<Line>();

    public class Line
    {
        public Line (Vector2 one, Vector2 two)
        {
            One = one;
            Two = two;
        }
        public Vector2 One;
        public Vector2 Two;
    }



    /// <summary>
    /// The minimum and maximum are seeded from array[0], so an empty array throws.
    /// </summary>
    protected void DetermineArrayBounds(Vector2[] array, out Vector2 bottomLeft, out Vector2 topRight)
    {
        bottomLeft = Vector2.zero; ;
        topRight = Vector2.zero;
        bottomLeft.x = array[0].x;
        topRight.x = array[0].x;
        bottomLeft.y = array[0].y;
        topRight.y = array[0].y;

        Vector2 centroid = array[0];

        for (int i = 1; i < array.Length; i++)
        {
            centroid += array[i];
            if (array[i].x < bottomLeft.x) { bottomLeft.x = array[i].x; }
            if (array[i].y < bottomLeft.y) { bottomLeft.y = array[i].y; }
            if (array[i].x > topRight.x) { topRight.x = array[i].x; }
            if (array[i].y > topRight.y) { topRight.y = array[i].y; }
        }

        centroid /= array.Length;
        Centroid = centroid;
    }


    /// <summary>
    /// Unlike the two methods below, this does not negate y. Each centered point is scaled about
    /// the origin, then moved by translation; z comes only from translation.
    /// </summary>
    public void GetTranslatedScaledOutlines (Vector3 translation, float scale, out Vector3[][] outlines)
    {
        outlines = new Vector3[ConvexOutlines.Length][];

        for (int i = 0; i < outlines.Length ; i++)
        {
            outlines[i] = new Vector3[ConvexOutlines[i].Length];
            for (int j = 0; j < outlines[i].Length; j++)
            {
                outlines[i][j] = Verticii[ConvexOutlines[i][j]];
                outlines[i][j] *= scale;
                outlines[i][j] += translation;
            }
        }
    }

    public void GetOffsetSizedVertices(float tangramUnit, Vector2 position, out Vector2[] verts)
    {
        Rect _empty;
        GetOffsetSizedVertices(tangramUnit, position, out verts, out _empty);
    }

    /// <summary>
    /// The vertices in world space, placed as GetUnityAssets' mesh is (y negated, scaled by the unit)
    /// at the given position, and the rectangle that bounds them.
    /// </summary>
    public void GetOffsetSizedVertices(float tangramUnit, Vector2 position, out Vector2[] verts, out Rect bounds)
    {
        verts = new Vector2[Verticii.Length];
        for (int i = 0; i < verts.Length; i++)
        {
            verts[i] = new Vector2(Verticii[i].x, Verticii[i].y * -1) * tangramUnit + position;
        }

        Vector2 min = verts[0];
        Vector2 max = verts[0];
        for (int i = 1; i < verts.Length; i++)
        {
            min = new Vector2(Mathf.Min(min.x, verts[i].x), Mathf.Min(min.y, verts[i].y));
            max = new Vector2(Mathf.Max(max.x, verts[i].x), Mathf.Max(max.y, verts[i].y));
        }
        bounds = new Rect(min.x, min.y, max.x - min.x, max.y - min.y);
    }


    public void GetUnityAssets(float tangramUnit, out Vector3[] vertices, out Vector2[] uvs, out int[] triList, out int[][] outlineTriLists)
    {
        //Convert vertecii and generate UVs
        vertices = new Vector3[this.Verticii.Length];
        for (int i = 0; i < this.Verticii.Length; i++)
        {
            vertices[i] = new Vector3(this.Verticii[i].x, this.Verticii[i].y * -1, 0.0f);
            vertices[i] *= tangramUnit;
        }

        uvs = new Vector2[this.Verticii.Length];
        for (int i = 0; i < uvs.Length; i++)
        {
            // UVs depend only on index parity: even indices get (0,0) and odd indices get (1,1),
            // whatever the point's position.
            if (i % 2 == 0)
            {
                uvs[i] = Vector2.zero;
            }
            else
            {
                uvs[i] = new Vector2(1f, 1f);
            }
        }

        List<int> triangleListOne = new List<int>();
        List<int> temp = new List<int>();
        outlineTriLists = new int[this.ConvexOutlines.Length][];




        for (int i = 0; i < this.ConvexOutlines.Length; i++)
        {
            temp.Clear();

            Vector2[] verts = new Vector2[this.ConvexOutlines[i].Length];
            for (int j = 0; j < verts.Length; j++)
            {
                verts[j] = this.Verticii[this.ConvexOutlines[i][j]];
            }



            // Each outline is triangulated on its own points, so the returned indices are local to
            // verts and the loop below maps them back through ConvexOutlines[i]. For outline {2,
            // 3, 6, 5}, local index 1 becomes 3.
            Triangulator triangulator = new Triangulator(verts);
            int[] triangleIndices = triangulator.Triangulate();

            for (int j = 0; j < triangleIndices.Length; j++)
            {
                triangleListOne.Add(this.ConvexOutlines[i][triangleIndices[j]]);
                temp.Add(this.ConvexOutlines[i][triangleIndices[j]]);
            }

            // temp is reused for every outline; ToArray takes a fresh copy before the next Clear.
            outlineTriLists[i] = temp.ToArray();
        }

        // All outlines' triangles are concatenated in outline order, so each outlineTriLists[i]
        // matches one contiguous run of this list.
        triList = triangleListOne.ToArray();
    }
}
