/*
 * Fixed puzzle "Italy83": a static point table and seven index outlines go to the HardCodedPuzzle
 * base, after which mUseSmallPuzzlePoint is switched on.
 */
using meldavo;
using UnityEngine;

public class Italy83 : HardCodedPuzzle
{


	public Italy83() : base(vertecii, convexOutlines, "Italy83")
	{
		// Assigned only after the base constructor has finished, so that constructor works with
		// the field's earlier value.
		mUseSmallPuzzlePoint = true;
	}


	private static Vector2[] vertecii = new Vector2[]
	{

		new Vector2(0, 0),
		new Vector2(85, 0),
		new Vector2(0, 85),
		new Vector2(85, 85),

		//B
		new Vector2(85f, 100f),

		//B
		new Vector2(0f, 170f),
		new Vector2(85f, 170f),
		new Vector2(85, 220f),
		new Vector2(205f, 220f),

		new Vector2(0, 255),
		new Vector2(85, 255f),
		new Vector2(145, 280f),
		new Vector2(265, 280f),

		new Vector2(0, 340),
		new Vector2(85, 340),
		new Vector2(205, 340),
		new Vector2(325, 340),
	};
	/// <summary>
	/// {4, 8, 14} is (85,100), (205,220), (85,340): legs step 120 by 120, about 170 long, meeting
	/// at (205,220).
	/// </summary>
	static int[] LargeTriangleOneOutline = { 4, 8, 14 };
	static int[] LargeTriangleTwoOutline = { 8, 16, 14 };
	static int[] MediumTriangleOutline = { 3, 10, 5 };
	static int[] SmallTriangleOneOutline = { 0, 1, 2 };
	static int[] SmallTriangleTwoOutline = { 5, 10, 9 };



	static int[] SquareOutline = { 9, 10, 14, 13 };

	static int[] ParallelogramOutline = { 1, 3, 5, 2 };


	static int[][] convexOutlines = new int[][] {
	LargeTriangleOneOutline,
	LargeTriangleTwoOutline,
	MediumTriangleOutline,
	SmallTriangleOneOutline,
	SmallTriangleTwoOutline,


	SquareOutline,
	ParallelogramOutline,
	
};
}
