/*
 * Defines the "Italy49" puzzle as twenty static points and seven index outlines for
 * HardCodedPuzzle. It sets the inherited mUseSmallPuzzlePoint flag once the base constructor has
 * run.
 */
using UnityEngine;

public class Italy49 : HardCodedPuzzle
{
	public Italy49 () : base (vertecii, convexOutlines, "Italy49")
	{
		mUseSmallPuzzlePoint = true;
	}

	/// <summary>
	/// The last entry, index 19 at (350,10), is out of row order. Large triangle two refers to it
	/// by that index, so it must stay last unless that outline is updated.
	/// </summary>
	static Vector2[] vertecii = new Vector2[20] 
	{
		new Vector2 (240f, 0f),
		new Vector2 (360f, 0f),
		
		new Vector2 (10f, 60f),
		new Vector2 (95f, 60f),
		new Vector2 (180f, 60f),
		new Vector2 (300f, 60f),
		
		new Vector2 (265f, 95f),
		new Vector2 (350f, 95f),
		
		new Vector2 (120f, 120f),
		new Vector2 (240f, 120f),
		
		new Vector2 (10f, 145f),
		new Vector2 (90f, 145f),

		new Vector2 (60f, 180f),
		new Vector2 (180f, 180f),
		new Vector2 (265f, 180f),
		new Vector2 (350f, 180f),
		
		new Vector2 (10f, 230f),
		new Vector2 (0f, 240f),
		new Vector2 (120f, 240f),
		new Vector2 (350f, 10f)
	};
	
	static int[] LargeTriangleOneOutline = new int[3] {2, 4, 16};
	static int[] LargeTriangleTwoOutline = new int[3] {19, 15, 13};
	
	static int[] MediumTriangleOutline = new int[3] {8, 18, 17};
	
	static int[] SmallTriangleOneOutline = new int[3] {8, 13, 18};
	static int[] SmallTriangleTwoOutline = new int[3] {4, 5, 9};
	
	static int[] SquareOutline = new int[4] { 4, 9, 13, 8 };
	/// <summary>
	/// Indices 0, 1, 5, 4 give (240,0), (360,0), (300,60), (180,60).
	/// </summary>
	static int[] ParallelogramOutline = new int[4] { 0, 1, 5, 4 };
	
	static int[][] convexOutlines = new int[7][] { LargeTriangleOneOutline, LargeTriangleTwoOutline, MediumTriangleOutline, SmallTriangleOneOutline, SmallTriangleTwoOutline, SquareOutline, ParallelogramOutline,};
}
