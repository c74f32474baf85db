/*
 * Fixed puzzle "Italy82", mixing 60-unit and 85-unit spacing. The constructor passes a static
 * point table and seven index outlines to the HardCodedPuzzle base and sets nothing else.
 */
using meldavo;
using UnityEngine;

public class Italy82 : HardCodedPuzzle
{

	public Italy82() : base(vertecii, convexOutlines, "Italy82")
	{
	}


	/// <summary>
	/// Twenty points, indices 0 to 19.
	/// </summary>
	private static Vector2[] vertecii = new Vector2[]
	{
		//A
		new Vector2(120, 0),
		new Vector2(410, 0),
		new Vector2(530, 0),
		new Vector2(615, 0),

		new Vector2(155, 35),
		new Vector2(240, 35),
		new Vector2(325, 35),
		new Vector2(410, 35),

		//B
new Vector2(60, 60),
new Vector2(180, 60),

new Vector2(470, 60),
new Vector2(590, 60),
new Vector2(615, 85),

//C
new Vector2(0, 120),
	new Vector2(120, 120),
	new Vector2(240, 120),
	new Vector2(325, 120),
	new Vector2(410, 120),
	new Vector2 (530, 120),
	new Vector2(650, 120),
};
	/// <summary>
	/// {0, 15, 13} is (120,0), (240,120), (0,120): a 240-unit hypotenuse on y 120, with legs of
	/// about 170.
	/// </summary>
	static int[] LargeTriangleOneOutline = { 0, 15, 13 };
	static int[] LargeTriangleTwoOutline = { 2, 19, 17 };
	static int[] MediumTriangleOutline = { 1, 2, 17 };
	static int[] SmallTriangleOneOutline = { 2, 3, 12 };
	static int[] SmallTriangleTwoOutline = { 5, 6, 16 };


	/// <summary>
	/// {6, 7, 17, 16} spans x 325 to 410 and y 35 to 120, an 85-unit square.
	/// </summary>
	static int[] SquareOutline = { 6, 7, 17, 16 };

	static int[] ParallelogramOutline = { 4, 5, 16, 15 };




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
