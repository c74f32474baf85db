/*
 * Describes one fixed puzzle, "Italy100". The constructor hands the HardCodedPuzzle base a static
 * point table and seven outlines, and each outline is a list of indices into that table.
 */
using meldavo;
using UnityEngine;

public class Italy100 : HardCodedPuzzle
{


	public Italy100() : base(vertecii, convexOutlines, "Italy100")
	{
	}


	/// <summary>
	/// Eighteen points on an 85-unit grid, so outline indices must stay within 0 to 17.
	/// </summary>
	private static Vector2[] vertecii = new Vector2[]
	{
new Vector2(85, 0),
	new Vector2(170, 0),
	new Vector2(255, 0),
	new Vector2(340, 0),

new Vector2(85f, 85f),
new Vector2(170f, 85f),
new Vector2(255f, 85f),
new Vector2(340f, 85f),





new Vector2(85, 170f),
new Vector2(170f, 170f),
new Vector2(255f, 170f),
new Vector2(340f, 170f),
new Vector2(0, 255),
new Vector2(85, 255f),
new Vector2(170, 255f),
new Vector2(255, 255f),
new Vector2(340, 255f),
new Vector2(425f, 255f),

	};

	/// <summary>
	/// {6, 17, 15} resolves to (255,85), (425,255), (255,255), a right triangle with 170-unit legs.
	/// </summary>
	static int[] LargeTriangleOneOutline = { 6, 17, 15 };
	static int[] LargeTriangleTwoOutline = { 5, 14, 12 };
	static int[] MediumTriangleOutline = { 0, 5, 8 };
	static int[] SmallTriangleOneOutline = { 6, 7, 11 };
	static int[] SmallTriangleTwoOutline = { 1, 2, 6 };


	static int[] SquareOutline = { 2, 3, 7, 6 };

	static int[] ParallelogramOutline = { 0, 1, 6, 5 };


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
