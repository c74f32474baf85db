/*
 * Holds fixed geometry for the five tangram pieces (two quads and three right triangles) in "tan"
 * units and turns it into placed copies for callers. The constructor shifts every vertex list so
 * that each piece's centroid, taken from Origins, sits at (0,0), and it derives one physics circle
 * radius per piece. The query methods clone these centred arrays, then scale, rotate and translate
 * the copies, so callers never write to the shared lists. The outer index of every per-piece array
 * is a TanType value, so each table must keep the same row order as that enum.
 */
using UnityEngine;

public class TanMathHelper
{  

    /// <summary>
    /// Instance field initializers run before the constructor body and read the static tables
    /// below, which are already set because the static Instance is created last.
    /// </summary>
    private Vector2[][] tanPrimaryVerts    = {largeTriangle,  mediumTriangle,  smallTriangle,  square,  parallelogram };
    private Vector2[][] tanSubVerts        = {largeTriangleSubTriVerts,  mediumTriangleSubTriVerts,  smallTriangleSubTriVerts,  squareSubTriVerts,  parallelogramSubTriVerts };

    /// <summary>
    /// One row per TanType holding that piece's corners relative to its centroid, filled in by the
    /// constructor.
    /// </summary>
    public Vector2[][] objectSpaceTanPrimaryVerts;
    private Vector2[][] objectSpaceTanSubVerts;
    /// <summary>
    /// Indexed [piece][sub-triangle][corner]; the large triangle has four sub-triangles, the
    /// medium, square and parallelogram two each, and the small triangle one.
    /// </summary>
    public Vector2[][][] objectTanSubTriangles;
    /// <summary>
    /// Each entry is the mean of its piece's corners, e.g. the parallelogram's x is
    /// (0.25+0.75+0.5+0)/4 = 0.375 and its y is (0+0+0.25+0.25)/4 = 0.125.
    /// </summary>
    public Vector2[] Origins = {largeTriangleOrigin, mediumTriangleOrigin, smallTriangleOrigin, squareOrigin, parallelogramOrigin};


    protected TanMathHelper()
    {

        // Clone on a jagged array copies only the outer array, so the next loop clones each row
        // before subtracting the centroid.
        objectSpaceTanPrimaryVerts = (Vector2[][]) tanPrimaryVerts.Clone();
        for (int i = 0; i < objectSpaceTanPrimaryVerts.Length; i++)
        {
            objectSpaceTanPrimaryVerts[i] = (Vector2[]) tanPrimaryVerts[i].Clone();
            for (int j = 0; j<objectSpaceTanPrimaryVerts[i].Length; j++)
            {
                objectSpaceTanPrimaryVerts[i][j] -= Origins[i];
            }
        }

        objectSpaceTanSubVerts = (Vector2[][]) tanSubVerts.Clone();
        for (int i = 0; i < tanSubVerts.Length; i++)
        {
            objectSpaceTanSubVerts[i] = (Vector2[])tanSubVerts[i].Clone();
            for (int j = 0; j < objectSpaceTanSubVerts[i].Length; j++)
            {
                objectSpaceTanSubVerts[i][j] -= Origins[i];
            }
        }

        objectTanSubTriangles = (Vector2[][][]) tanSubTriangles.Clone();
        for (int i = 0; i < objectTanSubTriangles.Length; i++)
        {  
            for (int j = 0; j < objectTanSubTriangles[i].Length; j++)
            {
                for (int k = 0; k < objectTanSubTriangles[i][j].Length; k++)
                {
                    objectTanSubTriangles[i][j][k] -= Origins[i];
                }
            }
        }

        // For a triangle, vertex 0 lies on the x = 0 edge, so |x| is the centroid's distance to
        // that edge: for the large one, |0 - 1/6| = 1/6. The square value is half its side, since
        // the side from (0.25,0) to (0.5,0.25) is sqrt(0.125) = sqrt(2)/4. The parallelogram value
        // is half its 0.25 height.
        mPhysicsCircleRadius = new float[]
        {
            Mathf.Abs(objectSpaceTanPrimaryVerts[(int)TanType.LargeTriangle][0].x),
            Mathf.Abs(objectSpaceTanPrimaryVerts[(int)TanType.MediumTriangle][0].x), 
            Mathf.Abs(objectSpaceTanPrimaryVerts[(int)TanType.SmallTriangle][0].x),
            Mathf.Sqrt(2f) / 8f,  
            0.5f / 4f
        };
    }
    
    /// <summary>
    /// Values index every per-piece array; Count equals the row count and is not itself a valid
    /// index.
    /// </summary>
    public enum TanType
    {
        LargeTriangle = 0,
        MediumTriangle = 1,
        SmallTriangle = 2,
        Square = 3,
        Parallelogram = 4,
        Count = 5
    };

    /// <summary>
    /// Fills vertBuffer in place. Its length must not exceed the piece's corner count (3 or 4). The
    /// scale is applied before rotation and translation, so translation is not scaled. Example:
    /// small triangle vertex 0 at (-1/12, -0.25), scale 2, rotation 0 and translation (1,1) gives
    /// (5/6, 0.5).
    /// </summary>
    public void GetTranslatedRotatedPrimaryVerts(TanType tt, int scale, Vector2 translation, float rotation, Vector2[] vertBuffer)
    {
        for(int j = 0; j < vertBuffer.Length; j++)
            {
                vertBuffer[j] = objectSpaceTanPrimaryVerts[(int)tt][j];
                vertBuffer[j] *= scale;
                vertBuffer[j] = RotateTranslateScaleVector2(vertBuffer[j],translation,rotation);
            }
    }
 
    //if we pass in this buffer as a ref then we don't need to return it. otherwise, fine.
    public Vector2[] GetObjectSpaceTanPrimaryVerts(TanType tt, int unit)
    {
        // Cloning the row keeps the shared centred table unchanged when the copy is scaled.
        Vector2[] buffer = (Vector2[])objectSpaceTanPrimaryVerts[(int)tt].Clone();
        for (int i = 0; i < buffer.Length; i++)
        {
            buffer[i] *= unit; 
        }

        return buffer;
    }


    public Vector2[] GetObjectSpaceTanSubVerts(TanType tt, int unit)
    {     
        Vector2[] buffer = (Vector2[])objectSpaceTanSubVerts[(int)tt].Clone();
        for (int i = 0; i < buffer.Length; i++)
        {
            buffer[i] *= unit;
        }

        return buffer;
    }

    /// <summary>
    /// Unlike GetTranslatedRotatedPrimaryVerts, this rotates and translates first and scales
    /// afterwards, so position is given in tan units and is multiplied by tanUnit too. Example:
    /// small triangle vertex 0 at (-1/12, -0.25), rotation 0, position (1,0), tanUnit 2 gives
    /// (11/12, -0.25) * 2 = (11/6, -0.5).
    /// </summary>
    public Vector2[] GetWorldSpaceSubVerts(TanType tt, Vector2 position, float rotation, int tanUnit)
    {
        Vector2[] buffer = (Vector2[])objectSpaceTanSubVerts[(int)tt].Clone();
        for (int i = 0; i < buffer.Length; i++)
        {
            buffer[i] = RotateTranslateScaleVector2(buffer[i], position, rotation);
            buffer[i] *= tanUnit;
        }

        return buffer;
    }

    /// <summary>
    /// Rotates counterclockwise about (0,0) by rotation in radians, since Mathf.Sin and Mathf.Cos
    /// take radians, then adds translation; no scaling happens here. Example: (1,0) with rotation
    /// pi/2 and translation (2,3) becomes (0,1) + (2,3) = (2,4), give or take float rounding.
    /// </summary>
    public Vector2 RotateTranslateScaleVector2(Vector2 point, Vector2 translation, float rotation)
    {
        Vector2 pRotated = point;
        double xNew = pRotated.x * Mathf.Cos(rotation) - pRotated.y * Mathf.Sin(rotation);
        double yNew = pRotated.x * Mathf.Sin(rotation) + pRotated.y * Mathf.Cos(rotation);

        xNew += translation.x;
        yNew += translation.y;

        pRotated.x = (float) xNew;
        pRotated.y = (float) yNew;

        return pRotated;
    }
    /// <summary>
    /// Each row of triangleBuffer is replaced by a fresh clone rather than written into, so the
    /// caller only needs the outer array. Its length must not exceed the piece's sub-triangle
    /// count. The order matches GetWorldSpaceSubVerts: rotate and translate, then scale by tanUnit.
    /// </summary>
    public void GetWorldSpaceSubTriangles(Vector2[][] triangleBuffer, TanType tt, Vector2 position, float rotation, int tanUnit)
    {
        for (int i = 0; i < triangleBuffer.Length; i++)
        {
            triangleBuffer[i] = (Vector2[])objectTanSubTriangles[(int)tt][i].Clone();
            for (int j = 0; j < triangleBuffer[i].Length; j++ )
            {
                triangleBuffer[i][j] = RotateTranslateScaleVector2(triangleBuffer[i][j], position, rotation);
                triangleBuffer[i][j] *= tanUnit;
            }
        }
    }


    /// <summary>
    /// Returns the centroid in the piece's original tan coordinates, not the centred frame where it
    /// would be (0,0).
    /// </summary>
    public Vector2 GetObjectSpaceTanOrigin(TanType tt, int unit)
    {
        Vector2 result = Origins[(int)tt] * unit;
        return result;
    }

    public float[] mPhysicsCircleRadius;

    //in 'tans'
    static Vector2[] largeTriangle  = {       
                                                 new Vector2(0, 0),
                                                 new Vector2(0.5f,0.5f),
                                                 new Vector2(0,1.0f),                                      
                                      };

    /// <summary>
    /// Legs of sqrt(2)/2 along the y axis give a hypotenuse that is half the large triangle's.
    /// </summary>
    static Vector2[] mediumTriangle = {   
                                                 new Vector2(0, 0),
                                                 new Vector2(Mathf.Sqrt(2f)/4,Mathf.Sqrt(2f)/ 4),
                                                 new Vector2(0,Mathf.Sqrt(2f)/2)
                                       };

    static Vector2[] smallTriangle =  {
                                                 new Vector2(0.0f,0.0f),
                                                 new Vector2(0.25f,0.25f),
                                                 new Vector2(0,0.5f)
                                      };
    /// <summary>
    /// Corners are listed around the square, each at the midpoint of a side of the 0.5 by 0.5 box.
    /// </summary>
    static Vector2[] square = 
    {
                                                 new Vector2(0.25f,0f), //Top left
                                                 new Vector2(0.5f,0.25f), //bot lefts
                                                 new Vector2(0.25f,0.5f),
                                                 new Vector2(0f,0.25f),
    };
    static Vector2[] parallelogram  = {

                                                    new Vector2(0.25f,0), //top left
                                                    new Vector2(.75f,0), //top right
                                                    new Vector2(0.5f,0.25f),
                                                    new Vector2(0f,0.25f)

                                      };

    //In origin relative space (local space)

    static Vector2 largeTriangleOrigin = new Vector2(1.0f/6, 0.5f);
    static Vector2 mediumTriangleOrigin = new Vector2(Mathf.Sqrt(2f)/12, Mathf.Sqrt(2f)/4);
    static Vector2 smallTriangleOrigin = new Vector2(1.0f/12, 0.25f);
    static Vector2 squareOrigin = new Vector2(0.25f, 0.25f);
    static Vector2 parallelogramOrigin = new Vector2(0.375f, 0.125f);


    //In 'tans'

    static Vector2[] largeTriangleSubTriVerts  = {       
                                                 new Vector2(0, 0),
                                                 new Vector2(0.25f,0.25f),
                                                 new Vector2(0.0f,0.5f),                                            
                                                 new Vector2(0.5f,0.5f),
                                                 new Vector2(0.25f,0.75f),
                                                 new Vector2(0,1.0f),
                                                 

                                      };
    /// <summary>
    /// Adds the midpoint (0, sqrt(2)/4) of the y-axis edge, where the two sub-triangles meet.
    /// </summary>
    static Vector2[] mediumTriangleSubTriVerts = {   
                                                 new Vector2(0, 0),
                                                 new Vector2(Mathf.Sqrt(2f)/4,Mathf.Sqrt(2f)/ 4),
                                                 new Vector2(0,Mathf.Sqrt(2f)/ 4),
                                                 new Vector2(0,Mathf.Sqrt(2f)/2)
                                       };
    static Vector2[] smallTriangleSubTriVerts = {
                                                 new Vector2(0.0f,0.0f),
                                                 new Vector2(0.25f,0.25f),
                                                 new Vector2(0,0.5f)
                                      };
    /// <summary>
    /// Same points as square but in a different order, so the first three and the last three each
    /// form one sub-triangle.
    /// </summary>
    static Vector2[] squareSubTriVerts = 
    {
                                                 new Vector2(0.25f,0.0f), //Top left
                                                 new Vector2(0,0.25f), 
                                                 new Vector2(0.5f,0.25f), //bot lefts
                                                 new Vector2(0.25f,0.5f),
    };
    static Vector2[] parallelogramSubTriVerts  = {
                                                 new Vector2(0.25f,0), //top left
                                                 new Vector2(.75f,0), //top right
                                                 new Vector2(0.5f,0.25f),
                                                 new Vector2(0,0.25f)

                                      };

    /// <summary>
    /// Edge midpoints split the large triangle into four congruent halves-of-halves, each the size
    /// of the small triangle.
    /// </summary>
    static Vector2[][] largeSubTriangles = {
                                            new Vector2[] { new Vector2(0, 0), 
                                                            new Vector2(0.25f, 0.25f),
                                                            new Vector2(0, 0.5f)
                                            }, 
                                             new Vector2[] { new Vector2(0, 0.5f), 
                                                            new Vector2(0.25f, 0.25f),
                                                            new Vector2(0.25f, 0.75f)
                                            }, 
                                             new Vector2[] { new Vector2(0.25f, 0.75f), 
                                                            new Vector2(0.5f, 0.5f),
                                                            new Vector2(0.25f, 0.25f)
                                                            },
                                             new Vector2[] { new Vector2(0,1), 
                                                             new Vector2(0.25f,0.75f), 
                                                             new Vector2(0.5f,0.5f) }
                                           };

    static Vector2[][] mediumSubTriangles = {
                                            new Vector2[] { new Vector2(0, 0),
                                                            new Vector2(Mathf.Sqrt(2f) / 4, Mathf.Sqrt(2f) / 4),
                                                            new Vector2(0, Mathf.Sqrt(2f) / 4)
                                            },
                                            new Vector2[] { new Vector2(0, Mathf.Sqrt(2f) / 4),
                                                            new Vector2(Mathf.Sqrt(2f) / 4, Mathf.Sqrt(2f) / 4),
                                                            new Vector2(0, Mathf.Sqrt(2f) / 2)
                                            }
                                           };

    static Vector2[][] smallSubTriangles = {
                                            new Vector2[] { new Vector2(0, 0),
                                                            new Vector2(0.25f, 0.25f),
                                                            new Vector2(0, 0.5f)
                                            }
                                           };

    /// <summary>
    /// Both halves share the diagonal from (0,0.25) to (0.5,0.25).
    /// </summary>
    static Vector2[][] squareSubTriangles = {
                                            new Vector2[] { new Vector2(0.25f, 0),
                                                            new Vector2(0, 0.25f),
                                                            new Vector2(0.5f, 0.25f)
                                            },
                                            new Vector2[] { new Vector2(0, 0.25f),
                                                            new Vector2(0.5f, 0.25f),
                                                            new Vector2(0.25f, 0.5f)
                                            }
                                           };

    /// <summary>
    /// Both halves share the edge from (0.25,0) to (0.5,0.25).
    /// </summary>
    static Vector2[][] parallelogramSubTriangles = {
                                            new Vector2[] { new Vector2(0.25f, 0),
                                                            new Vector2(0.75f, 0),
                                                            new Vector2(0.5f, 0.25f)
                                            },
                                            new Vector2[] { new Vector2(0.25f, 0),
                                                            new Vector2(0.5f, 0.25f),
                                                            new Vector2(0, 0.25f)
                                            }
                                           };

    /// <summary>
    /// Row order must match TanType, like the two vertex tables at the top.
    /// </summary>
    static Vector2[][][] tanSubTriangles = { largeSubTriangles, mediumSubTriangles, smallSubTriangles, squareSubTriangles, parallelogramSubTriangles };

    /// <summary>
    /// Declared after every static table, because static initializers run in text order and the
    /// constructor reads all of them.
    /// </summary>
    public static TanMathHelper Instance = new TanMathHelper();
}
