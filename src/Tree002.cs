/*
 * Defines the Tree002 puzzle from 16 points and seven shape-named outlines; after the
 * HardCodedPuzzle base constructor has received them, mInvertedParallelogramInHints is set to
 * true, so the base constructor runs before that flag changes.
 */
using UnityEngine;

public class Tree002 : HardCodedPuzzle {
	public Tree002()
		: base(vertecii, convexOutlines, "Tree002") {
		mInvertedParallelogramInHints = true;
	}
	/// <summary>
	/// Two x values are halves, 127.5 and 212.5, which place the square's corners 42.5 either side
	/// of x = 170.
	/// </summary>
	private static Vector2[] vertecii = new Vector2[] {
		new Vector2(170f, 0f), 
		new Vector2(85f, 85f), 
		new Vector2(170f, 85f), 
		new Vector2(255f, 85f), 
		new Vector2(0f, 170f), 
		new Vector2(85f, 170f), 
		new Vector2(170f, 170f), 
		new Vector2(255f, 170f), 
		new Vector2(340f, 170f), 
		new Vector2(85f, 255f), 
		new Vector2(127.5f, 255f), 
		new Vector2(170f, 255f), 
		new Vector2(212.5f, 255f), 
		new Vector2(255f, 255f), 
		new Vector2(127.5f, 340f), 
		new Vector2(212.5f, 340f), 
	};

	private static int[] LargeTriangleOneOutline = new int[]{ 0, 6, 4};
	private static int[] LargeTriangleTwoOutline = new int[]{0, 8, 6};
	private static int[] MediumTriangleOutline = new int[]{4, 6, 9};
	private static int[] SmallTriangleOneOutline = new int[]{7, 13, 11};
	private static int[] SmallTriangleTwoOutline = new int[]{7, 8, 13};
	private static int[] SquareOutline = new int[]{10, 12, 15, 14};
	/// <summary>
	/// (170,170), (255,170), (170,255), (85,255): two horizontal sides 85 long, offset from each
	/// other by 85.
	/// </summary>
	private static int[] ParallelogramOutline = new int[]{6, 7, 11, 9};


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
