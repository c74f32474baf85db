using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class PuzzleDataTests
{
	public static IEnumerable<object[]> Packs()
	{
		yield return new object[] { "Ocean", Magic.OceanPuzzles };
		yield return new object[] { "Egypt", Magic.EgyptPuzzles };
		yield return new object[] { "Alphabet", Magic.AlphabetPuzzles };
		yield return new object[] { "TimeAttack", Magic.TimeAttackPuzzles };
		yield return new object[] { "Tutorial", Magic.TutorialPuzzles };
		yield return new object[] { "Farm", Magic.FarmPuzzles };
		yield return new object[] { "Italy", Magic.ItalyPuzzles };
		yield return new object[] { "Convex", Magic.ConvexPuzzles };
	}

	static Vector2[] Outline(HardCodedPuzzle puzzle, int i)
	{
		Vector2[] points = new Vector2[puzzle.ConvexOutlines[i].Length];
		for (int j = 0; j < points.Length; j++)
		{
			points[j] = puzzle.Verticii[puzzle.ConvexOutlines[i][j]];
		}
		return points;
	}

	/// <summary>
	/// The outlines (one a tan, or one for several tans, as in some Egypt puzzles) lie side by side
	/// and together cover the seven tans' area, which is 1 in puzzle units (a small triangle is 1/16).
	/// </summary>
	[Theory]
	[MemberData(nameof(Packs))]
	public void EveryPuzzleIsTheSevenTansWithoutOverlap(string pack, HardCodedPuzzle[] puzzles)
	{
		Assert.NotEmpty(puzzles);
		foreach (HardCodedPuzzle puzzle in puzzles)
		{
			string where = pack + " " + puzzle.Key;
			double total = 0;
			for (int i = 0; i < puzzle.ConvexOutlines.Length; i++)
			{
				foreach (int index in puzzle.ConvexOutlines[i])
				{
					Assert.True(index >= 0 && index < puzzle.Verticii.Length, where);
				}
				Vector2[] outline = Outline(puzzle, i);
				double area = PolygonIntersector.intersectionArea(outline, outline);
				Assert.True(area > 0.06, where + " outline " + i + " area " + area);
				total += area;
				for (int j = 0; j < i; j++)
				{
					Assert.True(PolygonIntersector.intersectionArea(outline, Outline(puzzle, j)) < 0.002, where + " outlines " + j + " and " + i);
				}
			}
			Assert.True(System.Math.Abs(total - 1) < 0.01, where + " area " + total);
		}
	}

	/// <summary>
	/// The hint for a tan shows the outline at its TanIndex, so in each puzzle with hints
	/// (Magic.MasterPuzzleList) the seven outlines are the seven tans in that order: the sides of each,
	/// sorted, within 0.003 of the tan's (a small triangle's legs are √2/4), and the square and
	/// parallelogram of area 1/8.
	/// </summary>
	[Fact]
	public void EachHintOutlineIsTheShapeOfItsTan()
	{
		float leg = Mathf.Sqrt(2) / 4;
		float[][] tans = {
			new[] { 2 * leg, 2 * leg, 1 }, new[] { 2 * leg, 2 * leg, 1 }, new[] { 0.5f, 0.5f, 2 * leg },
			new[] { leg, leg, 0.5f }, new[] { leg, leg, 0.5f }, new[] { leg, leg, leg, leg }, new[] { leg, leg, 0.5f, 0.5f },
		};
		foreach (HardCodedPuzzle[] pack in Magic.MasterPuzzleList)
		{
			foreach (HardCodedPuzzle puzzle in pack)
			{
				for (int i = 0; i < tans.Length; i++)
				{
					// Corners only: a point on a straight edge (where a neighbour's corner meets it) is left out.
					List<Vector2> corners = new List<Vector2>(Outline(puzzle, i));
					for (int j = 0; j < corners.Count;)
					{
						Vector2 a = corners[(j + corners.Count - 1) % corners.Count] - corners[j];
						Vector2 b = corners[(j + 1) % corners.Count] - corners[j];
						if (Mathf.Abs(a.x * b.y - a.y * b.x) < 1e-4f)
						{
							corners.RemoveAt(j);
						}
						else
						{
							j++;
						}
					}
					List<float> sides = new List<float>();
					for (int j = 0; j < corners.Count; j++)
					{
						sides.Add((corners[(j + 1) % corners.Count] - corners[j]).magnitude);
					}
					sides.Sort();
					string where = puzzle.Key + " outline " + i + " sides " + string.Join(" ", sides);
					Assert.Equal(tans[i].Length, sides.Count);
					for (int j = 0; j < sides.Count; j++)
					{
						Assert.True(System.Math.Abs(sides[j] - tans[i][j]) < 0.003f, where);
					}
					if (i >= (int)Magic.TanIndex.SquareIndex)
					{
						Assert.True(System.Math.Abs(PolygonIntersector.intersectionArea(Outline(puzzle, i), Outline(puzzle, i)) - 0.125) < 0.003, where);
					}
				}
			}
		}
	}
}
