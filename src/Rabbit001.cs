/*
 * Builds the rabbit001 puzzle from 22 fixed points and seven shape-named index outlines. The
 * constructor passes both to the HardCodedPuzzle base, then sets PointRadius to 10 and
 * mInvertedParallelogramInHints to true; because these assignments run after the base constructor,
 * anything the base does during construction sees the earlier values.
 */
using UnityEngine;

public class Rabbit001 : HardCodedPuzzle {
	
	public Rabbit001()
		: base(vertecii, convexOutlines, "rabbit001") {
		PointRadius = 10;
		mInvertedParallelogramInHints = true;
	}
	private static Vector2[] vertecii = new Vector2[] {
		new Vector2(145f, 0f), 
		new Vector2(230f, 50f), 
		new Vector2(350f, 50f), 
		new Vector2(230f, 85f), 
		new Vector2(60f, 110f), 
		new Vector2(145f, 85f), 
		new Vector2(290f, 110f), 
		new Vector2(0f, 170f), 
		new Vector2(60f, 170f), 
		new Vector2(145f, 170f), 
		new Vector2(230f, 170f), 
		new Vector2(350f, 170f), 
		new Vector2(60f, 230f), 
		new Vector2(170f, 230f), 
		new Vector2(290f, 230f), 
		new Vector2(410f, 230f), 
		new Vector2(60f, 255f), 
		new Vector2(145f, 255f), 
		new Vector2(110f, 290f), 
		new Vector2(230f, 290f), 
		new Vector2(350f, 290f), 
		new Vector2(60f, 340f)
		};

	/// <summary>
	/// Point 10, (230,170), belongs to five of the seven outlines; here it joins (110,290) and
	/// (350,290).
	/// </summary>
	private static int[] LargeTriangleOneOutline = new int[]{ 18, 10, 20};
	private static int[] LargeTriangleTwoOutline = new int[]{8, 10, 21};
	private static int[] MediumTriangleOutline = new int[]{1, 2, 10};
	private static int[] SmallTriangleOneOutline = new int[]{14, 15, 20};
	private static int[] SmallTriangleTwoOutline = new int[]{7, 4, 12};
	private static int[] SquareOutline = new int[]{10, 6, 11, 14};
	/// <summary>
	/// Indices 0, 3, 10, 5 are (145,0), (230,85), (230,170), (145,85).
	/// </summary>
	private static int[] ParallelogramOutline = new int[]{0, 3, 10, 5};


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
