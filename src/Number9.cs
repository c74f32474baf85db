/*
 * Builds the number9 puzzle from static data: 20 points and seven outlines given as indices into
 * them. After the base constructor has run with that data, the constructor sets PointRadius and
 * turns on mInvertedParallelogramInHints, so the base constructor itself still sees whatever
 * values they had before.
 */
using UnityEngine;


public class Number9 : HardCodedPuzzle {
	
	public Number9()
		: base(vertecii, convexOutlines, "number9") {
		PointRadius = 10;
		mInvertedParallelogramInHints = true;
	}
	private static Vector2[] vertecii = new Vector2[] {
		new Vector2(120f, 0), 
		new Vector2(205f, 0), 
		new Vector2(60f, 60f), 
		new Vector2(145f, 60f), 
		new Vector2(265f, 60f), 
		new Vector2(120f, 85f), 
		new Vector2(0f, 120f), 
		new Vector2(120f, 120f), 
		new Vector2(205f, 120f), 
		new Vector2(120f, 155f), 
		new Vector2(60f, 180), 
		new Vector2(265f, 180), 
		new Vector2(120f, 240f), 
		new Vector2(205f, 240), 
		new Vector2(25f, 300), 
		new Vector2(145f, 300f), 
		new Vector2(265f, 300f), 
		new Vector2(85f, 360), 
		new Vector2(205f, 360), 
		new Vector2(145f, 420f)
		};

	private static int[] LargeTriangleOneOutline = new int[]{ 6, 0, 12};
	private static int[] LargeTriangleTwoOutline = new int[]{14, 16, 19};
	private static int[] MediumTriangleOutline = new int[]{15, 11, 16};
	private static int[] SmallTriangleOneOutline = new int[]{9, 13, 12};
	private static int[] SmallTriangleTwoOutline = new int[]{0, 1, 5};
	/// <summary>
	/// Indices 1, 4, 8, 3 give (205,0), (265,60), (205,120), (145,60), a square standing on a
	/// corner rather than an edge.
	/// </summary>
	private static int[] SquareOutline = new int[]{1, 4, 8, 3};
	private static int[] ParallelogramOutline = new int[]{8, 4, 11, 13};

	
	/// <summary>
	/// Static initializers run top to bottom, so this array must stay below the lists it gathers or
	/// it would hold nulls.
	/// </summary>
	private static int[][]
		convexOutlines = {
		LargeTriangleOneOutline,
		LargeTriangleTwoOutline,
		MediumTriangleOutline,
		SmallTriangleOneOutline,
		SmallTriangleTwoOutline,
		SquareOutline,
		ParallelogramOutline,
		};
}
