/*
 * Fixed puzzle "Italy95": the constructor forwards a static point table and seven outlines of
 * indices into it to the HardCodedPuzzle base, with no other setup.
 */
using meldavo;
using UnityEngine;

public class Italy95 : HardCodedPuzzle
{


	public Italy95() : base(vertecii, convexOutlines, "Italy95")
	{
	}


	/// <summary>
	/// Twenty points, indices 0 to 19, offset by 35 units from an 85-unit grid in many places.
	/// </summary>
	private static Vector2[] vertecii = new Vector2[]
	{
	new Vector2(0, 0),

	new Vector2(85, 0),
	new Vector2(35, 35f),

	new Vector2(85, 85),
	new Vector2(170, 85),
	new Vector2(205, 85),
	new Vector2(325, 85),

	new Vector2(35, 120f),
	new Vector2(120, 120),

	new Vector2(325, 120),
	new Vector2(410, 120),
	new Vector2(495, 120),

	new Vector2(145, 145),
	new Vector2(265, 145),

	new Vector2(35, 205),
	new Vector2(120, 205),
	new Vector2(205, 205),
	new Vector2(325, 205),
	new Vector2(410, 205),
	new Vector2(495, 205),
	};
	static int[] LargeTriangleOneOutline = { 2, 16, 14 };
	/// <summary>
	/// {3, 6, 16} is (85,85), (325,85), (205,205): a 240-unit hypotenuse along y 85 with the right
	/// angle 120 below its midpoint.
	/// </summary>
	static int[] LargeTriangleTwoOutline = { 3, 6, 16 };
	static int[] MediumTriangleOutline = { 6, 17, 16 };
	static int[] SmallTriangleOneOutline = { 11, 19, 18 };
	static int[] SmallTriangleTwoOutline = { 10, 11, 18 };


	static int[] SquareOutline = { 9, 10, 18, 17 };

	static int[] ParallelogramOutline = { 0, 1, 4, 3 };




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
