/*
 * Holds the rabbit003 puzzle as 20 fixed points and seven shape-named outlines of indices,
 * forwarded to the HardCodedPuzzle base constructor with the name "rabbit003".
 */
using UnityEngine;


public class Rabbit003 : HardCodedPuzzle {
	
	public Rabbit003()
		: base(vertecii, convexOutlines, "rabbit003") {
	}
	/// <summary>
	/// Some coordinates are integer literals such as 180 or 0; they convert implicitly to float,
	/// giving the same Vector2 as 180f.
	/// </summary>
	private static Vector2[] vertecii = new Vector2[] {
		new Vector2(120f, 0), 
		new Vector2(205f, 0), 
		new Vector2(35f, 85f), 
		new Vector2(120f, 85f), 
		new Vector2(205f, 85f), 
		new Vector2(180f, 110f), 
		new Vector2(120f, 170f), 
		new Vector2(240f, 170f), 
		new Vector2(60f, 230), 
		new Vector2(180, 230), 
		new Vector2(0, 290f), 
		new Vector2(120f, 290f), 
		new Vector2(60f, 350), 
		new Vector2(180f, 350), 
		new Vector2(0f, 375), 
		new Vector2(85f, 375), 
		new Vector2(120f, 410), 
		new Vector2(0, 460f), 
		new Vector2(85f, 460), 
		new Vector2(170f, 460), 
		};

	private static int[] LargeTriangleOneOutline = new int[]{ 6, 16, 10};
	private static int[] LargeTriangleTwoOutline = new int[]{10, 19, 17};
	private static int[] MediumTriangleOutline = new int[]{0, 6, 2};
	private static int[] SmallTriangleOneOutline = new int[]{1, 4, 3};
	private static int[] SmallTriangleTwoOutline = new int[]{3, 4, 6};
	/// <summary>
	/// Indices 5, 7, 9, 6 are (180,110), (240,170), (180,230), (120,170), a square standing on a
	/// corner.
	/// </summary>
	private static int[] SquareOutline = new int[]{5, 7, 9, 6};
	private static int[] ParallelogramOutline = new int[]{6, 9, 13, 11};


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
