/*
 * Computes the area where two polygons overlap. Both vertex lists are scaled into one shared
 * integer grid covering their combined bounding box. Every pair of crossing edges adds partial
 * edge terms, and inness adds the stretches of each polygon that lie inside the other. The terms
 * are summed into ssss as a trapezoid-rule signed area, then scaled back by the grid factor. An
 * instance holds per-call state (ssss and the scale factors), so each query uses a new one.
 */
using UnityEngine;

public class PolygonIntersector
{
    /// <summary>
    /// Both axes are scaled so the bounding box spans 5e8 units, then shifted by MID to about
    /// -2.5e8 to 2.5e8. This fits an int, and products of two coordinates (about 2.5e17) fit a
    /// long.
    /// </summary>
    private const double GAMUT = 500000000.0;
    private const double MID = GAMUT/2.0f;
    private class Point
    {
        public int x;
        public int y;
    }
    private class Box
    {
        public Vector2 min, max;
        public Box(Vector2 min, Vector2 max)
        {
            this.min = min;
            this.max = max;
        }
    }
    

    private class Range
    {
        public int mn, mx;
        public Range(int mn, int mx)
        {
            this.mn = mn;
            this.mx = mx;
        }

    }
    private class Vertex
    {
        public Point ip;
        public Range rx, ry;
        public int inc;
    };
    /// <summary>
    /// Running signed area, in grid units, summed by cntrib.
    /// </summary>
    private long ssss;
    private double sclx, scly;
    /// <summary>
    /// A new intersector per call resets ssss. The absolute value makes the result independent of
    /// whether the vertices wind clockwise or counter-clockwise.
    /// </summary>
    public static double intersectionArea(Vector2[] a1, Vector2[] a2)
    {
        PolygonIntersector intersector = new PolygonIntersector();
        return Mathf.Abs((float)intersector.inter(a1, a2));
    }
    /// <summary>
    /// Widens bbox to include the first c points; it is called once per polygon so the box covers
    /// both.
    /// </summary>
    private static void range(Vector2[] points, int c, Box bbox)
    {
        while (c-- > 0)
        {
            bbox.min.x = Mathf.Min(bbox.min.x, points[c].x);
            bbox.min.y = Mathf.Min(bbox.min.y, points[c].y);

            bbox.max.x = Mathf.Max(bbox.max.x, points[c].x);
            bbox.max.y = Mathf.Max(bbox.max.y, points[c].y);
        }
    }
    /// <summary>
    /// Twice the signed area of triangle a, p, q. The sign tells which side of the line p-q the
    /// point a lies on, and the long casts keep the products from overflowing.
    /// </summary>
    private static long area(Point a, Point p, Point q)
    {
        return (long)
          (((long)p.x * q.y -
          (long)p.y * q.x +
          (long)a.x * (p.y - q.y) +
          (long)a.y * (q.x - p.x)));
    }
    /// <summary>
    /// Strict overlap, so ranges that only touch at an end do not count.
    /// </summary>
    private static bool ovl(Range p, Range q)
    {
        return (p.mn < q.mx) && (q.mn < p.mx);
    }

    /// <summary>
    /// Trapezoid-rule term for edge f to t: (tx - fx) * (ty + fy) / 2, multiplied by the winding
    /// weight w.
    /// </summary>
    private void cntrib(int f_x, int f_y,
                 int t_x, int t_y,
                 int w)
    {
        ssss += (long)w * (long)(t_x - f_x) * (long)(t_y + f_y) / 2;
    }

    /// <summary>
    /// Snaps each vertex to the grid and clears the low three bits. It then sets bit 1 from fudge
    /// (0 for the first polygon, 2 for the second) and bit 0 from index parity on x. So vertices of
    /// the two polygons never share a coordinate, and collinear or touching cases cannot arise. ix
    /// must have cx + 1 slots.
    /// </summary>
    private void fit(Vector2[] x, int cx,
                  Vertex[] ix, int fudge, Box B)
    {
        int i = cx;
        while (i-->0)
        {
            ix[i] = new Vertex();
            ix[i].ip = new Point();
            ix[i].ip.x = (((int)((x[i].x - B.min.x) * sclx - MID)) &
                            ~7) | fudge | (i & 1);
            ix[i].ip.y = (((int)((x[i].y - B.min.y) * scly - MID)) &
                            ~7) | fudge;

        }
        // Nudging the first y by one when the count is odd keeps consecutive vertices from having
        // equal low bits at the wrap-around.
        ix[0].ip.y += (cx & 1);
        // The closing slot shares the same object as slot 0, so the loop below can read ix[i + 1]
        // for the last edge. It also means that slot's inc is the one slot 0 accumulates.
        ix[cx] = ix[0]; /* insure nonzero winding count at the end */
        i = cx;
        while (i-- > 0)
        {
            ix[i].rx = (ix[i].ip.x < ix[i + 1].ip.x) ?
                 new Range(ix[i].ip.x, ix[i + 1].ip.x) :
                 new Range(ix[i + 1].ip.x, ix[i].ip.x);
            ix[i].ry = (ix[i].ip.y < ix[i + 1].ip.y) ?
                 new Range(ix[i].ip.y, ix[i + 1].ip.y) :
                 new Range(ix[i + 1].ip.y, ix[i].ip.y);
            ix[i].inc = 0;
        }
    }
    /// <summary>
    /// Handles one proper crossing of edge a-b with edge c-d. p and r are the fractions along each
    /// edge, taken from the ratios of the triangle areas. It adds the partial edge from the
    /// crossing to b and from d to the crossing, then records the winding change on a and c for
    /// inness.
    /// </summary>
    private void cross(Vertex a, Vertex b, Vertex c, Vertex d, double a1, double a2, double a3, double a4)
    {
        double p = a1 / (a1 + a2);
        double r = a3 / (a3 + a4);
        cntrib((int)(a.ip.x + p * (b.ip.x - a.ip.x)),
                (int)(a.ip.y + p * (b.ip.y - a.ip.y)),
         b.ip.x, b.ip.y, 1);

        cntrib(d.ip.x,
         d.ip.y,
         (int)(c.ip.x + r * (d.ip.x - c.ip.x)),
         (int)(c.ip.y + r * (d.ip.y - c.ip.y)), 1);

        a.inc++;
        c.inc--;
    }
    /// <summary>
    /// Finds the winding number k of P's first vertex inside Q by counting the Q edges whose x
    /// range strictly contains it, signed by which side it is on. It then walks P's edges, adding
    /// each with weight k, and updates k by the crossing counts that cross stored.
    /// </summary>
    private void inness(Vertex[] P, int cP, Vertex[] Q, int cQ)
    {
        int k = 0;
        int j = cQ;
        Point p = P[0].ip;
        while (j-- > 0)
        {
            if (Q[j].rx.mn < p.x && p.x < Q[j].rx.mx)
            {
                bool below = 0 < area(p, Q[j].ip, Q[j + 1].ip);
                k +=
                   (below != (Q[j].ip.x < Q[j + 1].ip.x)) ?
                   0 : (below ? -1 : 1);
            }
        }
        for (int i = 0; i < cP; i++)
        {
            if (k != 0)
            {
                cntrib(P[i].ip.x, P[i].ip.y,
                    P[i + 1].ip.x, P[i + 1].ip.y, k);
            }
            k += P[i].inc; /* P[cP].inc==0, by fit() construction */
        }
    }
    /// <summary>
    /// Returns 0 when either polygon has fewer than three vertices. Otherwise it returns the
    /// overlap in the callers' units. For example, a bounding box 2 wide and 4 tall gives sclx =
    /// 2.5e8 and scly = 1.25e8, and ssss is divided by their product.
    /// </summary>
    private double inter(Vector2[] a, Vector2[] b)
    {
        int ca = a.Length;
        int cb = b.Length;
        // One extra slot per polygon for the closing vertex that fit writes.
        Vertex[] A = new Vertex[ca + 1];
        Vertex[] B = new Vertex[cb + 1];
        Box bbox = new Box(new Vector2(float.MaxValue, float.MaxValue),new Vector2(float.MinValue, float.MinValue));

        if (ca < 3 || cb < 3)
            return 0;

        double xa, ya, inA;
        range(a, ca, bbox);
        range(b, cb, bbox);

        xa = (double)(bbox.max.x - bbox.min.x);
        sclx = GAMUT / xa;
        ya = (double)(bbox.max.y - bbox.min.y);
        scly = GAMUT / ya;
        inA = sclx * scly;
        fit(a, ca, A, 0, bbox);
        fit(b, cb, B, 2, bbox);

        for (int i = 0; i < ca; i++)
        {
            for (int j = 0; j < cb; j++)
            {
                // The bounding-range test skips most edge pairs cheaply before any area products
                // are computed.
                if (ovl(A[i].rx, B[j].rx) && ovl(A[i].ry, B[j].ry))
                {
                    long am, ap, bm, bp;
                    am = -area(A[i].ip, B[j].ip, B[j + 1].ip);
                    ap = area(A[i + 1].ip, B[j].ip, B[j + 1].ip);
                    bool below = am < 0;
                    // A's endpoints lie on opposite sides of B's edge, and the next test checks
                    // the reverse, so both together mean a proper crossing.
                    if (below == (ap < 0))
                    {
                        long cm, cp;
                        cm = area(B[j].ip, A[i].ip, A[i + 1].ip);
                        cp = -area(B[j + 1].ip, A[i].ip, A[i + 1].ip);
                        if ((cm < 0) == (cp < 0))
                        {
                            // The side on which A's start lies decides which edge counts as
                            // entering, and so the argument order passed to cross.
                            if (below)
                            {
                                cross(A[i], A[i + 1],
                                  B[j], B[j + 1], am, ap, cm, cp);
                            }
                            else
                            {
                                cross(B[j], B[j + 1],
                                  A[i], A[i + 1], cm, cp, am, ap);
                            }
                        }
                    }

                }
            }
        }
        // Both directions are needed: A's edges inside B and B's edges inside A together close the
        // outline of the overlap.
        inness(A, ca, B, cb);
        inness(B, cb, A, ca);
        return ((double)ssss / inA);

    }
}
