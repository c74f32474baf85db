// Stand-in for the Unity scene "TimeAttackLevel" (the TimeAttack pack: its puzzle select strip, the
// silver and gold mode buttons and the score), laid out in code.
using UnityEngine;

static partial class Scenes
{
	const int TimeAttackLevelLayer = 29;

	static partial void RegisterTimeAttack()
	{
		Engine.RegisterScene(Magic.TimeAttackLevel, TimeAttackLevel);
	}

	static void TimeAttackLevel()
	{
		tk2dCamera camera;
		GameObject root = SceneRoot<TimeAttackLevel>(Magic.TimeAttackLevel, out camera, TimeAttackLevelLayer);
		TimeAttackLevel level = root.GetComponent<TimeAttackLevel>();
		GameObject prefabs = Prefabs(root);

		level.puzzleSelect = AddPuzzleSelect(root, prefabs, 1.5f, 2.6f);
		Button<BackButton>("BackButton", root, 0.7f, 0.7f);

		// The modes above the strip, the score between them.
		GameObject modes = Obj("TimeAttackModes", root, 6.4f, 5.4f);
		level.SilverButton = ModeButton("SilverButton", modes, -2.5f);
		level.GoldButton = ModeButton("GoldButton", modes, 2.5f);
		level.Score = Text("Score", modes, 0, 0, "00000");

		root.SetActive(true);
	}
}
