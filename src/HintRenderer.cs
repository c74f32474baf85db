/*
 * Replaces this object's mesh with one built from the given vertices, UVs and triangles, and tints
 * its material.
 */
using UnityEngine;

public class HintRenderer : MonoBehaviour {
	
	Vector3[] mVertexList;
	int[] mTriangleList;
	Color mColor;
	
	public void SetHintResources(Vector3[] vertices, Vector2[] uvs, int[] triangleList, Color color) {
		mVertexList = vertices;
		mTriangleList = triangleList;
		mColor = color;
		
		MeshFilter theMeshFilter = gameObject.GetComponent<MeshFilter>();
		theMeshFilter.mesh = new Mesh();
		Mesh theMesh = theMeshFilter.mesh;
		// Vertices go in before triangles because Unity checks triangle indices against the vertex
		// count.
		theMesh.vertices = mVertexList;
		theMesh.uv = uvs;
		theMesh.triangles = mTriangleList;
		theMesh.Optimize();
		
		MeshRenderer theMeshRenderer = gameObject.GetComponent<MeshRenderer>();
		theMeshRenderer.material.color = color;
	}
}
