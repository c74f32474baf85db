/*
 * Defines one puzzle entirely as static data: a table of 22 points and seven index lists into it,
 * named after triangle, square and parallelogram shapes. The constructor hands both, with the
 * string "number8", to the HardCodedPuzzle base constructor and then sets PointRadius to 10.
 */
using UnityEngine;


public class Number8 : HardCodedPuzzle {
	public Number8()
		: base(vertecii, convexOutlines, "number8") {
		PointRadius = 10;
	}
	/// <summary>
	/// Outlines refer to points by position, so inserting or removing an entry here shifts every
	/// later index in the lists below.
	/// </summary>
	private static Vector2[] vertecii = new Vector2[] {
		new Vector2(120f, 0), 
		new Vector2(205f, 0), 
		new Vector2(265f, 60f), 
		new Vector2(35f, 85f), 
		new Vector2(120f, 85f), 
		new Vector2(205f, 85f), 
		new Vector2(205f, 120f), 
		new Vector2(120f, 170f), 
		new Vector2(205f, 170f), 
		new Vector2(60f, 230f), 
		new Vector2(265f, 230f), 
		new Vector2(120f, 255f), 
		new Vector2(0, 290f), 
		new Vector2(120f, 290), 
		new Vector2(205f, 290), 
		new Vector2(325f, 290), 
		new Vector2(120f, 325), 
		new Vector2(205f, 325), 
		new Vector2(60f, 350), 
		new Vector2(265f, 350), 
		new Vector2(120f, 410f), 
		new Vector2(205f, 410),
		};

	private static int[] LargeTriangleOneOutline = new int[]{ 12, 7, 20};
	private static int[] LargeTriangleTwoOutline = new int[]{8, 15, 21};
	private static int[] MediumTriangleOutline = new int[]{3, 0, 7};
	private static int[] SmallTriangleOneOutline = new int[]{0, 1, 4};
	private static int[] SmallTriangleTwoOutline = new int[]{1, 2, 6};
	/// <summary>
	/// Points 16, 17, 21 and 20 are (120,325), (205,325), (205,410) and (120,410), an 85-by-85
	/// square.
	/// </summary>
	private static int[] SquareOutline = new int[]{16, 17, 21, 20};
	private static int[] ParallelogramOutline = new int[]{7, 5, 8, 11};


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
