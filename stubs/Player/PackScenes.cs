// Stand-in for the Unity scenes "FarmLevel" (the Farm pack: a wide farm dragged by its DragPad, with
// an animal or building for each puzzle), "EgyptLevel" (the Egypt pack) and "AlphabetLevel" (the
// Alphabet pack, with a letter for each puzzle), laid out in code.
using UnityEngine;

static partial class Scenes
{
	const int FarmLevelLayer = 21;
	const int EgyptLevelLayer = 22;
	const int AlphabetLevelLayer = 23;

	// The farm's rewards stand one every FarmSpacing units from FarmStart; the farm ends one screen
	// width past the last.
	const float FarmStart = 4;
	const float FarmSpacing = 2.5f;

	static partial void RegisterPacks()
	{
		Engine.RegisterScene(Magic.FarmLevel, FarmLevel);
		Engine.RegisterScene(Magic.EgyptLevel, EgyptLevel);
		Engine.RegisterScene(Magic.AlphabetLevel, AlphabetLevel);
	}

	static void FarmLevel()
	{
		tk2dCamera camera;
		GameObject root = SceneRoot<FarmLevel>(Magic.FarmLevel, out camera, FarmLevelLayer);
		FarmLevel level = root.GetComponent<FarmLevel>();
		GameObject prefabs = Prefabs(root);
		GameObject cameraObject = camera.gameObject;

		// The pad, the strip's drag area and the back button ride with the camera that the pad drags.
		level.puzzleSelect = AddPuzzleSelect(cameraObject, prefabs, 1.5f, 1.5f);
		GameObject padObject = Obj("DragPad", cameraObject, 6.4f, 3.6f, 2);
		Box(padObject, 1, 1);
		DragPad pad = padObject.AddComponent<DragPad>();
		pad.DraggedTransform = camera.transform;
		pad.CameraMax = Obj("CameraMax", root, FarmStart + FarmSpacing * (Magic.FarmPuzzles.Length - 1) + 12.8f, 0).transform;
		level.FarmDragPad = pad;
		Button<BackButton>("BackButton", cameraObject, 0.7f, 0.7f);

		// FarmLevel finds its rewards by tag and matches them to puzzles by name.
		for (int i = 0; i < Magic.FarmPuzzles.Length; i++)
		{
			Sprite(Magic.FarmPuzzles[i].Key, root, FarmStart + FarmSpacing * i, 4.8f, 10).gameObject.tag = "tanReward";
		}

		root.SetActive(true);
	}

	static void EgyptLevel()
	{
		tk2dCamera camera;
		GameObject root = SceneRoot<EgyptLevel>(Magic.EgyptLevel, out camera, EgyptLevelLayer);
		root.GetComponent<EgyptLevel>().puzzleSelect = AddPuzzleSelect(root, Prefabs(root), 1.5f, 3);
		Button<BackButton>("BackButton", root, 0.7f, 0.7f);
		root.SetActive(true);
	}

	static void AlphabetLevel()
	{
		tk2dCamera camera;
		GameObject root = SceneRoot<AlphabetLevel>(Magic.AlphabetLevel, out camera, AlphabetLevelLayer);
		root.GetComponent<AlphabetLevel>().puzzleSelect = AddPuzzleSelect(root, Prefabs(root), 1.5f, 2);
		Button<BackButton>("BackButton", root, 0.7f, 0.7f);

		// AlphabetLevel finds each letter by its puzzle's key: two rows of 13 across the top.
		for (int i = 0; i < 26; i++)
		{
			Sprite("alphabet" + (char)('A' + i), root, 0.8f + 0.93f * (i % 13), 6.2f - 1.2f * (i / 13), 10);
		}

		root.SetActive(true);
	}
}
