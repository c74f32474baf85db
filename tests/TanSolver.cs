using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;
using Xunit;

/// <summary>
/// Solves the open puzzle as a player would, by Player commands (taps, drags and double taps): each
/// tan goes onto a free outline of its shape (the puzzle's ConvexOutlines, one a tan), worked out
/// from where its magnet points are now.
/// </summary>
class TanSolver
{
	// The manipulator's rings (TanManipulator): a touch nearer than 2.3 moves the tan, up to 3.55
	// turns it. Turning strokes run up or down a line this far beside the tan's pivot.
	const float TurnRadius = 2.75f;
	const int Frames = 30;

	readonly Player mPlayer;
	readonly Vector2[][] mOutlines;
	readonly List<Vector2[]> mUsed = new List<Vector2[]>();
	readonly List<TanPiece> mPlaced = new List<TanPiece>();
	public readonly List<string> Commands = new List<string>();

	public TanSolver(Player player)
	{
		mPlayer = player;
		PuzzleDrawer drawer = GameObject.Find("PuzzleDrawer").GetComponent<PuzzleDrawer>();
		Vector2[] vertices;
		drawer.Puzzle.GetOffsetSizedVertices(3.5f, drawer.transform.position, out vertices);
		mOutlines = new Vector2[drawer.Puzzle.ConvexOutlines.Length][];
		for (int i = 0; i < mOutlines.Length; i++)
		{
			mOutlines[i] = Array.ConvertAll(drawer.Puzzle.ConvexOutlines[i], v => vertices[v]);
		}
	}

	public static List<TanPiece> Tans
	{
		get { return new List<TanPiece>(GameObject.Find("PieceRoot").GetComponentsInChildren<TanPiece>()); }
	}

	public static Vector2 Ring
	{
		get { return GameObject.Find("TanManipulator").transform.position; }
	}

	/// <summary>
	/// Places the given number of tans (all when 0), each one that can be tapped first.
	/// </summary>
	public void Solve(int count = 0)
	{
		List<TanPiece> left = Tans.FindAll(t => !mPlaced.Contains(t));
		for (int placed = 0; left.Count > 0 && (count == 0 || placed < count); placed++)
		{
			TanPiece tan = left.Find(t => Exposed(t) != null);
			Assert.True(tan != null, "no tan can be tapped");
			Place(tan);
			left.Remove(tan);
		}
	}

	/// <summary>
	/// Selects the tan, flips it if only its mirror image fits a free outline of its shape, then
	/// drags it onto that outline and turns it there (or turns it first in the middle of the screen),
	/// checking again until it fits.
	/// </summary>
	public void Place(TanPiece tan)
	{
		Select(tan);
		Vector2[] corners = Corners(tan.Points);
		Vector2[] mirrored = Array.ConvertAll(corners, p => new Vector2(-p.x, p.y));
		Vector2[] outline = null;
		bool flip = false;
		foreach (Vector2[] free in mOutlines)
		{
			if (outline == null && !mUsed.Contains(free) && (Error(corners, free) < 0.05f || Error(mirrored, free) < 0.05f))
			{
				outline = free;
				flip = Error(corners, free) >= 0.05f;
			}
		}
		Assert.True(outline != null, tan.name + " fits no outline");
		mUsed.Add(outline);
		mPlaced.Add(tan);
		if (flip)
		{
			Vector2 p = Exposed(tan).Value;
			Run("doubletap", p.x * 100, p.y * 100);
		}
		float turn;
		Vector2 pivot;
		Fit(tan, outline, out turn, out pivot);
		// A tan that the game has locked in is drawn the rest of the way onto its outline by its joints.
		for (int tries = 0; tries < 3 && !(tan.IsLocked && Math.Abs(turn) < 1); tries++)
		{
			// Turning takes room around the tan: one whose outline is near the screen's edge turns in
			// the middle first.
			if (Math.Abs(turn) > 0.01f && (pivot.x < 3.5f || pivot.x > 9.3f || pivot.y < 2 || pivot.y > 5.2f))
			{
				MoveTo(new Vector2(6.4f, 3.6f), tan);
				TurnBy(tan, ref turn);
			}
			MoveTo(pivot, tan);
			TurnBy(tan, ref turn);
			// Near enough already completes the puzzle, which takes the tans for its star.
			if (tan.mInteractionState == TanPiece.InteractionState.Overlay)
			{
				return;
			}
			Fit(tan, outline, out turn, out pivot);
		}
		Assert.True(tan.IsLocked || Math.Abs(turn) < 0.05f && (pivot - (Vector2)tan.transform.position).magnitude < 0.005f, tan.name + " is not on its outline");
	}

	/// <summary>
	/// Drags the selected tan by its ring until its pivot is at the place.
	/// </summary>
	void MoveTo(Vector2 place, TanPiece tan)
	{
		Vector2 move = place - (Vector2)tan.transform.position;
		if (move.magnitude > 0.001f)
		{
			Vector2 from = Ring * 100;
			Stroke(from.x, from.y, from.x + move.x * 100, from.y + move.y * 100);
		}
	}

	void TurnBy(TanPiece tan, ref float turn)
	{
		for (; Math.Abs(turn) > 0.01f; turn -= Math.Sign(turn) * Math.Min(45, Math.Abs(turn)))
		{
			Turn(tan, Math.Sign(turn) * Math.Min(45, Math.Abs(turn)));
		}
	}

	public void Select(TanPiece tan)
	{
		Vector2? p = Exposed(tan);
		Assert.True(p.HasValue, tan.name + " cannot be tapped");
		Run("tap", p.Value.x * 100, p.Value.y * 100);
		Assert.True(tan.IsActive, tan.name + " was not selected");
	}

	/// <summary>
	/// Turns the selected tan by up to 45 degrees (counterclockwise positive) with one straight
	/// stroke up or down the ring beside it: a stroke that moves only up or down turns it by exactly
	/// the angle it sweeps about the pivot, after the first step.
	/// </summary>
	public void Turn(TanPiece tan, float degrees)
	{
		Vector2 pivot = tan.transform.position;
		int side = pivot.x + TurnRadius < 12.7f ? 1 : -1;
		double half = degrees * Math.PI / 360;
		double y1 = pivot.y - side * TurnRadius * Math.Tan(half);
		double yLast = pivot.y + side * TurnRadius * Math.Tan(half);
		double y0 = y1 - (yLast - y1) / (Frames - 1);
		float x = pivot.x + side * TurnRadius;
		float start = (new Vector2(x, (float)y0) - Ring).magnitude;
		Assert.True(start > 2.35f && start < 3.5f && y0 > 0 && y0 < 7.2 && yLast > 0 && yLast < 7.2, "no room to turn " + tan.name);
		Stroke(x * 100, (float)y0 * 100, x * 100, (float)yLast * 100);
	}

	public void Stroke(float x1, float y1, float x2, float y2)
	{
		Run("drag", x1, y1, x2, y2, Frames);
	}

	/// <summary>
	/// A Player command, as typed; the commands given so far are kept in Commands.
	/// </summary>
	void Run(string command, params float[] values)
	{
		string line = command;
		foreach (float value in values)
		{
			line += " " + value.ToString(CultureInfo.InvariantCulture);
		}
		Commands.Add(line);
		mPlayer.Run(line);
	}

	/// <summary>
	/// A point on screen where a tap reaches this tan first (the tan's collider nearest the camera
	/// and no button in front of it, also a pixel or two around it), outside the ring of another
	/// selected tan if it can be, as the ring takes the taps inside it; null when there is none.
	/// </summary>
	static Vector2? Exposed(TanPiece tan)
	{
		Bounds box = tan.GetComponent<Collider2D>().bounds;
		Transform scene = SceneManager.Instance.Peek().transform;
		bool ring = Tans.Exists(t => t.IsActive && t != tan);
		Vector2? inRing = null;
		for (int i = 1; i < 10; i++)
		{
			for (int j = 1; j < 10; j++)
			{
				Vector2 p = new Vector2(box.min.x + box.size.x * i / 10f, box.min.y + box.size.y * j / 10f);
				Vector2[] around = { p, p + new Vector2(0.02f, 0.02f), p + new Vector2(-0.02f, 0.02f), p + new Vector2(0.02f, -0.02f), p + new Vector2(-0.02f, -0.02f) };
				if (!Array.TrueForAll(around, q => Top(q, scene) == tan))
				{
					continue;
				}
				if (!ring || (p - Ring).magnitude > 3.55f)
				{
					return p;
				}
				inRing = inRing ?? p;
			}
		}
		return inRing;
	}

	/// <summary>
	/// The scene's object that a tap at this point reaches first; null off screen or where there is
	/// none.
	/// </summary>
	static SceneObject Top(Vector2 p, Transform scene)
	{
		if (p.x < 0 || p.x > 12.8f || p.y < 0 || p.y > 7.2f)
		{
			return null;
		}
		foreach (RaycastHit2D hit in Physics2D.GetRayIntersectionAll(new Ray(new Vector3(p.x, p.y, -10), new Vector3(0, 0, 1))))
		{
			if (hit.transform.IsChildOf(scene) && hit.collider.GetComponent<SceneObject>() != null)
			{
				return hit.collider.GetComponent<SceneObject>();
			}
		}
		return null;
	}

	/// <summary>
	/// How far the corners miss the outline's corners after the best turn and move that maps the
	/// first corners onto each other (the turn in degrees and the pivot's place with it).
	/// </summary>
	static float Error(Vector2[] corners, Vector2[] outline)
	{
		float turn;
		Vector2 pivot;
		return Match(corners, Corners(outline), Vector2.zero, out turn, out pivot);
	}

	static void Fit(TanPiece tan, Vector2[] outline, out float turn, out Vector2 pivot)
	{
		Match(Corners(tan.Points), Corners(outline), tan.transform.position, out turn, out pivot);
	}

	static float Match(Vector2[] corners, Vector2[] target, Vector2 from, out float turn, out Vector2 pivot)
	{
		int n = corners.Length;
		double best = target.Length == n ? double.MaxValue : 1;
		turn = 0;
		pivot = Vector2.zero;
		for (int s = 0; s < n && target.Length == n; s++)
		{
			for (int dir = -1; dir <= 1; dir += 2)
			{
				Vector2 b0 = target[s];
				Vector2 b1 = target[(s + dir + n) % n];
				double angle = Math.Atan2(b1.y - b0.y, b1.x - b0.x) - Math.Atan2(corners[1].y - corners[0].y, corners[1].x - corners[0].x);
				double error = 0;
				for (int k = 0; k < n; k++)
				{
					error = Math.Max(error, (Turned(corners[k] - corners[0], angle) + b0 - target[(s + dir * k + 2 * n) % n]).magnitude);
				}
				// Of the fits (a symmetric tan has several), the smallest turn.
				double degrees = Math.IEEERemainder(angle * 180 / Math.PI, 360);
				if (error < best - 0.001 || (error < best + 0.001 && Math.Abs(degrees) < Math.Abs(turn)))
				{
					best = Math.Min(best, error);
					turn = (float)degrees;
					pivot = Turned(from - corners[0], angle) + b0;
				}
			}
		}
		return (float)best;
	}

	static Vector2 Turned(Vector2 v, double radians)
	{
		return new Vector2((float)(v.x * Math.Cos(radians) - v.y * Math.Sin(radians)), (float)(v.x * Math.Sin(radians) + v.y * Math.Cos(radians)));
	}

	/// <summary>
	/// The polygon without the points that lie on a straight edge (magnet points at edge middles).
	/// </summary>
	static Vector2[] Corners(Vector2[] polygon)
	{
		List<Vector2> corners = new List<Vector2>();
		for (int i = 0; i < polygon.Length; i++)
		{
			Vector2 a = polygon[(i + polygon.Length - 1) % polygon.Length] - polygon[i];
			Vector2 b = polygon[(i + 1) % polygon.Length] - polygon[i];
			if (Math.Abs(a.x * b.y - a.y * b.x) > 0.01 * a.magnitude * b.magnitude)
			{
				corners.Add(polygon[i]);
			}
		}
		return corners.ToArray();
	}
}
