/*
 * Splits a simple polygon into triangles by ear clipping and returns three vertex indices per
 * triangle. The vertex order is first made counter-clockwise using the signed area. The code then
 * repeatedly removes a convex corner whose triangle holds no other vertex, until three vertices
 * remain.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class Triangulator
{
	private List<Vector2> m_points = new List<Vector2>(); 
	public Triangulator(Vector2[] points) 
	{ 
		m_points = new List<Vector2>(points); 
	} 

	public int[] Triangulate() 
	{ 
		List<int> indices = new List<int>(); 
		int n = m_points.Count; 
		// Fewer than three points yield an empty index array.
		if (n < 3) 
			return indices.ToArray();
		int[] V = new int[n];
		// A positive area means counter-clockwise, so V lists indices in that order either way,
		// and Snip can treat positive cross products as convex.
		if (Area() > 0) 
		{ 
			for (int v = 0; v < n; v++)
				V[v] = v; 
		} 
		else 
		{
			for (int v = 0; v < n; v++) 
				V[v] = (n - 1) - v; 
		}
		int nv = n; 
		// The miss counter resets after each ear. If 2 * nv tries in a row find none, as in
		// self-intersecting input, the triangles found so far are returned.
		int count = 2 * nv;
		int av = 0;

		for (int v = nv-1; nv>2; ) 
		{ 
			if ((count--) <= 0) 
				return indices.ToArray();

			int v_0 = v; 
			if (nv <= v_0) 
				v_0 = 0; 
			v = v_0 + 1;
			if (nv <= v) 
				v = 0; 
			int v_2 = v + 1; 
			if (nv <= v_2) 
				v_2 = 0;

			if (Snip(v_0, v, v_2, nv, V)) 
			{ 
				int a, b, c, s, t;
				a = V[v_0]; 
				b = V[v]; 
				c = V[v_2]; 
				indices.Add(a); 
				indices.Add(b); 
				indices.Add(c);
				++av; 
				s = v;
				// Shifts the remaining entries left to drop the ear's middle vertex from V.
				for (t = v + 1; t < nv; t++) 
				{
					V[s] = V[t]; s = s+1; 
				}
				--nv;
				count = 2 * nv; 
			} 
		} 
		// Reversing the whole list also reverses each triangle's index order, turning the
		// counter-clockwise triangles into clockwise ones.
		indices.Reverse(); 
		return indices.ToArray(); 
	}
		
	/// <summary>
	/// Shoelace formula; positive for counter-clockwise points.
	/// </summary>
	private float Area () 
	{ 
		int n = m_points.Count; 
		float A = 0.0f; 
		for (int p = n - 1, q = 0; q < n; p = q++) 
		{ 
			Vector2 pval = m_points[p]; 
			Vector2 qval = m_points[q]; 
			A += pval.x * qval.y - qval.x * pval.y; 
		} 
		return (A * 0.5f); 
	}

	private bool Snip(int u, int v, int w, int n, int[] V) 
	{ 
		int p; 
		Vector2 A = m_points[V[u]]; 
		Vector2 B = m_points[V[v]]; 
		Vector2 C = m_points[V[w]]; 
		// Rejects reflex corners and near-collinear ones, where the cross product is below
		// Mathf.Epsilon.
		if (Mathf.Epsilon > (((B.x - A.x) * (C.y - A.y)) - ((B.y - A.y) * (C.x - A.x)))) 
			return false; 
		for (p = 0; p < n; p++) 
		{ 
			if ((p == u) || (p == v) || (p == w)) 
				continue; 
			Vector2 P = m_points[V[p]]; 
			if (InsideTriangle(A, B, C, P)) 
				return false; 
		} 
		return true; 
	}

	private bool InsideTriangle(Vector2 A, Vector2 B, Vector2 C, Vector2 P) 
	{ 
		float ax, ay, bx, by, cx, cy, apx, apy, bpx, bpy, cpx, cpy; 
		float cCROSSap, bCROSScp, aCROSSbp;
		ax = C.x - B.x; ay = C.y - B.y; 
		bx = A.x - C.x; by = A.y - C.y; 
		cx = B.x - A.x; cy = B.y - A.y; 
		apx = P.x - A.x; apy = P.y - A.y; 
		bpx = P.x - B.x; bpy = P.y - B.y; 
		cpx = P.x - C.x; cpy = P.y - C.y;

		aCROSSbp = ax * bpy - ay * bpx; 
		cCROSSap = cx * apy - cy * apx; 
		bCROSScp = bx * cpy - by * cpx;

		// Edges count as inside, so a vertex lying on the candidate triangle's edge also blocks
		// that ear.
		return ((aCROSSbp >= 0.0f) && (bCROSScp >= 0.0f) && (cCROSSap >= 0.0f));
	}
}
