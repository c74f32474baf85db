// Stand-in for the Unity scenes "ConvexLevel" (the Convex pack: a shape for each solved puzzle,
// falling the way the device is tilted, inside the screen's walls) and "BuildingsLevel" (the Italy
// pack: three parallax ground layers that a drag moves, on which the solved puzzles stand as
// buildings), laid out in code.
using UnityEngine;

static partial class Scenes
{
	const int ConvexLevelLayer = 26;
	const int BuildingsLevelLayer = 27;
	// The Convex shapes' layer, which meets the walls only.
	const int ConvexShapeLayer = 15;

	// Where buildings wait while they are not shown: below the screen.
	const float BuildingParkY = -10;

	static partial void RegisterBuildingPacks()
	{
		Engine.RegisterScene(Magic.ConvexLevel, ConvexLevel);
		Engine.RegisterScene(Magic.BuildingsLevel, BuildingsLevel);
	}

	static void ConvexLevel()
	{
		tk2dCamera camera;
		GameObject root = SceneRoot<ConvexLevel>(Magic.ConvexLevel, out camera, ConvexLevelLayer);
		ConvexLevel level = root.GetComponent<ConvexLevel>();
		GameObject prefabs = Prefabs(root);

		level.puzzleSelect = AddPuzzleSelect(root, prefabs, 1.5f, 5.4f);
		Button<SceneButton>("ReturnToMainButton", root, 0.7f, 6.5f).SceneToPush = "MainMenu";
		Button<BackButton>("BackButton", root, 0.7f, 0.7f);

		// ConvexLevel finds the shapes by puzzle key and shows the solved ones; the gravity that it
		// sets from the tilt moves their bodies, and the walls keep them on screen.
		GameObject shapes = Obj("ConvexShapes", root, 0, 0, 2);
		tk2dSpriteCollectionData art = tk2dSpriteCollectionData.Create("ConvexShapes", System.Array.ConvertAll(Magic.ConvexPuzzles, p => p.Key));
		for (int i = 0; i < Magic.ConvexPuzzles.Length; i++)
		{
			string key = Magic.ConvexPuzzles[i].Key;
			art.SetSpriteSize(key, 0.8f, 0.8f);
			tk2dSprite shape = Sprite(key, shapes, 0.6f + 0.95f * i, 0.4f);
			shape.gameObject.layer = ConvexShapeLayer;
			Box(shape.gameObject, 1, 1);
			shape.SetSprite(art, i);
			shape.gameObject.AddComponent<Rigidbody2D>();
		}
		GameObject walls = Obj("Walls", root, 0, 0);
		walls.layer = WallLayer;
		Box(Obj("leftWall", walls, -0.5f, 3.6f), 1, 9.2f);
		Box(Obj("rightWall", walls, 13.3f, 3.6f), 1, 9.2f);
		Box(Obj("floor", walls, 6.4f, -0.5f), 14.8f, 1);
		Box(Obj("ceiling", walls, 6.4f, 7.7f), 14.8f, 1);

		root.SetActive(true);
	}

	static void BuildingsLevel()
	{
		tk2dCamera camera;
		GameObject root = SceneRoot<BuildingsLevel>(Magic.BuildingsLevel, out camera, BuildingsLevelLayer);
		BuildingsLevel level = root.GetComponent<BuildingsLevel>();
		GameObject prefabs = Prefabs(root);

		level.puzzleSelect = AddPuzzleSelect(root, prefabs, 1.5f, 5.8f);
		Button<SceneButton>("ReturnToMainButton", root, 0.7f, 6.5f).SceneToPush = "MainMenu";
		Button<BackButton>("BackButton", root, 0.7f, 0.7f);

		// The building template waits below the screen; its sprites are named by the Italy keys.
		tk2dSpriteCollectionData buildings = tk2dSpriteCollectionData.Create("ItalyBuildings", System.Array.ConvertAll(Magic.ItalyPuzzles, p => p.Key));
		foreach (HardCodedPuzzle puzzle in Magic.ItalyPuzzles)
		{
			buildings.SetSpriteSize(puzzle.Key, 1.5f, 2);
		}
		tk2dSprite building = Sprite("Building", prefabs, -5, BuildingParkY);
		Box(building.gameObject, 1, 1);
		building.SetSprite(buildings, 0);
		tk2dSpriteCollectionData ground = tk2dSpriteCollectionData.Create("BuildingsGround", "block").SetSpriteSize("block", 2, 1);

		// BlockMaster takes the drags (its collider is sized by code) and hands them to the layers,
		// front to back.
		GameObject masterObject = Obj("BlockMaster", root, 6.4f, 3.6f, 1);
		Box(masterObject, 1, 1);
		BlockMaster master = masterObject.AddComponent<BlockMaster>();
		master.One = GroundLayer("GroundOne", root, 0.5f, 10, 1, camera, ground, building);
		master.Two = GroundLayer("GroundTwo", root, 1.3f, 20, 0.6f, camera, ground, building);
		master.Three = GroundLayer("GroundThree", root, 2.1f, 30, 0.3f, camera, ground, building);
		level.TheBlockMaster = master;

		root.SetActive(true);
	}

	/// <summary>
	/// A ground layer whose first block stands at the screen's left edge; GroundController adds the
	/// other blocks and the buildings.
	/// </summary>
	static GroundController GroundLayer(string name, GameObject root, float y, float z, float parallax, tk2dCamera camera, tk2dSpriteCollectionData ground, tk2dSprite building)
	{
		GameObject layer = Obj(name, root, 0, 0, z);
		GroundController controller = layer.AddComponent<GroundController>();
		controller.camera = camera;
		controller.BaseBlock = Sprite("Block", layer, 1, y);
		controller.BaseBlock.SetSprite(ground, 0);
		controller.BaseBuilding = building;
		controller.parallax = parallax;
		return controller;
	}
}
