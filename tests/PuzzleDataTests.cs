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
}
