// Stand-in for the Unity scenes "OceanLevel" (the Ocean pack: its puzzle select strip, boats, fish
// and waves), "Puzzle" (the puzzle overlay, with the tan, point and hint prefabs) and "PausePuzzle"
// (the pause overlay), laid out in code.
using System.Collections.Generic;
using UnityEngine;

static partial class Scenes
{
	const int OceanLevelLayer = 9;
	const int PuzzleLayer = 10;
	const int PausePuzzleLayer = 11;
	// The layer of the outline's points, the only one that the tans' magnet points meet.
	const int PuzzlePointLayer = 13;
	// The layer of the walls that keep bodies on screen (the Puzzle scene's bounds, the Convex pack's
	// walls), the only one that the tans and the Convex shapes meet.
	const int WallLayer = 14;

	// The tangram unit of the puzzle scene: 350 pixels (PuzzleScene, TanPiece).
	const float TanUnit = 3.5f;

	static partial void RegisterPuzzleScenes()
	{
		Engine.RegisterScene(Magic.OceanLevel, OceanLevel);
		Engine.RegisterScene("Puzzle", Puzzle);
		Engine.RegisterScene("PausePuzzle", PausePuzzle);

		// The project's layer matrix: magnet points (layer 0 while resting, 12 while held) and the
		// outline's points meet each other only, as TanPoint and PuzzlePoint count any contact; the
		// finished star's tans (layer 20, points included) meet nothing; tans in play and the Convex
		// shapes meet the walls only.
		for (int layer = 0; layer < 32; layer++)
		{
			Physics2D.SetLayerCollision(Magic.TAN_STAR_LAYER, layer, false);
			Physics2D.SetLayerCollision(Magic.DEFAULT_LAYER, layer, layer == PuzzlePointLayer);
			Physics2D.SetLayerCollision(Magic.TAN_POINTS_LAYER, layer, layer == PuzzlePointLayer);
			Physics2D.SetLayerCollision(PuzzlePointLayer, layer, layer == Magic.DEFAULT_LAYER || layer == Magic.TAN_POINTS_LAYER);
			foreach (int tanLayer in new int[] { Magic.TAN_INACTIVE_LAYER, Magic.TAN_ACTIVE_LAYER, Magic.TAN_LOCKED_LAYER, ConvexShapeLayer })
			{
				Physics2D.SetLayerCollision(tanLayer, layer, layer == WallLayer);
			}
		}
	}

	static void OceanLevel()
	{
		tk2dCamera camera;
		GameObject root = SceneRoot<OceanLevelController>(Magic.OceanLevel, out camera, OceanLevelLayer);
		OceanLevelController level = root.GetComponent<OceanLevelController>();
		GameObject prefabs = Prefabs(root);

		level.puzzleSelect = AddPuzzleSelect(root, prefabs, 1.5f, 3);
		level.ThePointingArrow = Sprite("PointingArrow", root, 1.5f, 4.3f, -0.5f);
		level.ThePointingArrow.gameObject.AddComponent<PointingArrow>();
		level.returnToMainButton = Button<SceneButton>("ReturnToMainButton", root, 0.7f, 6.5f);
		level.returnToMainButton.SceneToPush = "MainMenu";
		Button<BackButton>("BackButton", root, 0.7f, 0.7f);

		// Three rows of waves near the top; boats ride on the first, fish swim below.
		GameObject sea = Obj("WaveHandler", root, 0, 0);
		WaveHandler waves = sea.AddComponent<WaveHandler>();
		waves.spriteCollection = tk2dSpriteCollectionData.Create("OceanWaves", "wave").SetSpriteSize("wave", 4, 1);
		waves.baseWaveOne = OceanWave("WaveOne", sea, 5.4f, waves.spriteCollection);
		waves.baseWaveTwo = OceanWave("WaveTwo", sea, 5.2f, waves.spriteCollection);
		waves.baseWaveThree = OceanWave("WaveThree", sea, 5, waves.spriteCollection);
		waves.camera = camera;

		// The spawners' templates wait left of the screen; the spawners place their clones.
		GameObject boats = Obj("BoatSpawner", root, 0, 0);
		BoatSpawner boatSpawner = boats.AddComponent<BoatSpawner>();
		boatSpawner.spriteCollection = NumberedSprites("OceanBoats", "boat", 17, "fish020");
		boatSpawner.waveOne = waves.baseWaveOne;
		boatSpawner.baseSprite = Sprite("BoatTemplate", boats, -5, 6, 19);
		boatSpawner.camera = camera;
		level.boatSpawner = boatSpawner;

		GameObject fish = Obj("FishSpawner", root, 0, 0);
		FishSpawner fishSpawner = fish.AddComponent<FishSpawner>();
		fishSpawner.spriteCollection = NumberedSprites("OceanFish", "fish", 27, "boat018");
		fishSpawner.baseSprite = Sprite("FishTemplate", fish, -5, 2, 25);
		Box(fishSpawner.baseSprite.gameObject, 1, 1);
		fishSpawner.camera = camera;
		level.fishSpawner = fishSpawner;
		level.waveHandler = waves;

		root.SetActive(true);
	}

	static tk2dSprite OceanWave(string name, GameObject sea, float y, tk2dSpriteCollectionData art)
	{
		tk2dSprite wave = Sprite(name, sea, 2, y, 20);
		wave.SetSprite(art, 0);
		return wave;
	}

	/// <summary>
	/// A collection of the sprites prefix001 … prefixNNN and the extra names.
	/// </summary>
	static tk2dSpriteCollectionData NumberedSprites(string name, string prefix, int count, params string[] extra)
	{
		List<string> names = new List<string>();
		for (int i = 1; i <= count; i++)
		{
			names.Add(prefix + i.ToString("000"));
		}
		names.AddRange(extra);
		return tk2dSpriteCollectionData.Create(name, names.ToArray());
	}

	/// <summary>
	/// A pack's puzzle select: the strip's parent, the place of its first icon (x, y) and the icon
	/// prefab (a back icon, the outline's drawer and the best time).
	/// </summary>
	static PuzzleSelect AddPuzzleSelect(GameObject root, GameObject prefabs, float x, float y)
	{
		GameObject selectObject = Obj("PuzzleSelect", root, 6.4f, 3.6f, 1);
		Box(selectObject, 1, 1);
		PuzzleSelect select = selectObject.AddComponent<PuzzleSelect>();
		Obj("IconParentTransform", root, x, y);
		select.BaseTransform = Obj("BaseTransform", root, x, y).transform;

		GameObject iconObject = Obj("PuzzleSelectIcon", prefabs, 0, 0);
		Box(iconObject, 1, 1);
		PuzzleSelectIcon icon = iconObject.AddComponent<PuzzleSelectIcon>();
		icon.mBackIcon = Sprite("BackIcon", iconObject, 0, 0, 0.2f);
		icon.mBackIcon.SetSprite(tk2dSpriteCollectionData.Create("PuzzleSelectIcons", "back").SetSpriteSize("back", 1.5f, 1.5f), 0);
		GameObject drawer = Obj("Drawer", iconObject, 0, 0, 0.1f);
		drawer.AddComponent<MeshRenderer>();
		icon.Drawer = drawer.AddComponent<PuzzleDrawer>();
		icon.CompletedTime = Text("CompletedTime", iconObject, 0, -0.9f);
		icon.Master = select;
		select.IconBase = icon;
		return select;
	}

	static void Puzzle()
	{
		tk2dCamera camera;
		GameObject root = SceneRoot<PuzzleScene>("Puzzle", out camera, PuzzleLayer, Magic.DEFAULT_LAYER, Magic.TAN_POINTS_LAYER, PuzzlePointLayer,
			Magic.TAN_INACTIVE_LAYER, Magic.TAN_ACTIVE_LAYER, Magic.TAN_LOCKED_LAYER, Magic.TAN_STAR_LAYER);
		PuzzleScene scene = root.GetComponent<PuzzleScene>();
		GameObject prefabs = Prefabs(root);

		// PuzzleScene places the drawer, the backdrop, the star and the bounds itself.
		tk2dSprite backdrop = Sprite("backdrop", root, 6.4f, 3.6f, 300);
		backdrop.gameObject.AddComponent<ColorLerp>();
		GameObject drawer = Obj("PuzzleDrawer", root, 6.4f, 3.6f, 299);
		drawer.AddComponent<MeshRenderer>();
		drawer.AddComponent<ScaleLerp>();
		scene.mPuzzleDrawer = drawer.AddComponent<PuzzleDrawer>();
		scene.mPuzzleDrawer.HintDrawerBase = HintRendererPrefab(prefabs);
		scene.PuzzlePointBase = PuzzlePointPrefab(prefabs);
		scene.StarRoot = Obj("StarRoot", root, 6.4f, 3.6f);
		scene.StarRoot.AddComponent<ScaleLerp>();
		scene.PieceRoot = Obj("PieceRoot", root, 6.4f, 3.6f);
		scene.TanBase = TanPiecePrefab(prefabs);
		scene.SkinManager = AddSkinManager(Obj("TanSkinManager", root, 0, 0));
		ShapeTanSprites(scene.SkinManager);

		GameObject bounds = Obj("Bounds", root, 0, 0);
		foreach (string side in new string[] { "rightBounds", "leftBounds", "bottomBounds", "topBounds" })
		{
			GameObject wall = Obj(side, bounds, 0, 0);
			wall.layer = WallLayer;
			Box(wall, 1, 1);
		}

		AddTanManipulator(root);

		// The buttons stand in front of the tans (z 8 to 11), so taps reach them first.
		scene.UseHintObject = Button<UseHintButton>("UseHintButton", root, 0.7f, 6.5f);
		scene.UseHintObject.transform.localPosition = new Vector3(0.7f, 6.5f, 5);
		scene.Lightbulb = Sprite("Lightbulb", scene.UseHintObject.gameObject, 0, 0, -0.1f).gameObject;
		Button<PuzzlePauseButton>("PuzzlePauseButton", root, 12.1f, 6.5f).transform.localPosition = new Vector3(12.1f, 6.5f, 5);

		// Two digits of ten sprites each; the timed modes show one of each.
		scene.Countdown = Obj("Countdown", root, 6.4f, 6.6f, 5).AddComponent<CountdownTimer>();
		scene.Countdown.TensSprites = CountdownDigits("Tens", scene.Countdown.gameObject, -0.3f);
		scene.Countdown.OnesSprites = CountdownDigits("Ones", scene.Countdown.gameObject, 0.3f);

		root.SetActive(true);
	}

	static tk2dSprite[] CountdownDigits(string name, GameObject parent, float x)
	{
		tk2dSprite[] digits = new tk2dSprite[10];
		for (int i = 0; i < digits.Length; i++)
		{
			digits[i] = Sprite(name + i, parent, x, 0);
			digits[i].gameObject.SetActive(false);
		}
		return digits;
	}

	/// <summary>
	/// The ring that moves and turns the selected tan; it adds its own screen-wide trigger.
	/// </summary>
	static void AddTanManipulator(GameObject root)
	{
		GameObject manipulatorObject = Obj("TanManipulator", root, 6.4f, 3.6f, Magic.TAN_MANIPULATOR_Z);
		TanManipulator manipulator = manipulatorObject.AddComponent<TanManipulator>();
		manipulator.ActiveCircle = Sprite("ActiveCircle", manipulatorObject, 0, 0);
		manipulator.ActiveCircle.gameObject.AddComponent<ColorLerp>();
		manipulator.ActiveCircle.gameObject.AddComponent<ActiveCircle>();
		Sprite("innerCircle", manipulatorObject, 0, 0).gameObject.AddComponent<ColorLerp>();
		Sprite("outerCircle", manipulatorObject, 0, 0).gameObject.AddComponent<ColorLerp>();
		foreach (string arrow in new string[] { "arrowOne", "arrowTwo" })
		{
			GameObject arrowObject = Sprite(arrow, manipulatorObject, 0, 0).gameObject;
			arrowObject.AddComponent<ColorLerp>();
			arrowObject.AddComponent<ScaleLerp>();
		}
	}

	/// <summary>
	/// The tan: its tk2d sprite shapes the polygon collider that takes taps and meets the bounds; its
	/// magnet points (TanPoint clones) are made by TanPiece itself.
	/// </summary>
	static TanPiece TanPiecePrefab(GameObject prefabs)
	{
		GameObject tan = Obj("TanPiece", prefabs, 0, 0, Magic.TAN_INACTIVE_Z);
		tan.AddComponent<tk2dSprite>();
		tan.AddComponent<PolygonCollider2D>();
		// Only the failure fall gives the tans gravity.
		tan.AddComponent<Rigidbody2D>().gravityScale = 0;
		tan.AddComponent<ColorLerp>();
		tan.AddComponent<ScaleLerp>();
		TanPiece piece = tan.AddComponent<TanPiece>();
		Sprite("InactiveSprite", tan, 0, 0, 0.1f).gameObject.AddComponent<ColorLerp>();
		piece.Centroid = Obj("Centroid", tan, 0, 0).transform;

		GameObject point = Obj("TanPoint", prefabs, 0, 0);
		point.layer = Magic.DEFAULT_LAYER;
		PolygonCollider2D pointCollider = point.AddComponent<PolygonCollider2D>();
		pointCollider.isTrigger = true;
		pointCollider.points = new Vector2[] { new Vector2(-0.05f, -0.05f), new Vector2(0.05f, -0.05f), new Vector2(0.05f, 0.05f), new Vector2(-0.05f, 0.05f) };
		TanPoint tanPoint = point.AddComponent<TanPoint>();
		piece.magnetBase = tanPoint;

		// The joint that a locked point makes: it draws the point onto the outline's point within about
		// a second, without overshooting.
		GameObject joint = Obj("JointPoint", prefabs, 0, 0);
		joint.AddComponent<Rigidbody2D>().isKinematic = true;
		SpringJoint2D spring = joint.AddComponent<SpringJoint2D>();
		spring.distance = 0;
		spring.frequency = 2;
		spring.dampingRatio = 1;
		tanPoint.jointPointBase = joint.AddComponent<JointPoint>();
		return piece;
	}

	/// <summary>
	/// A point of the outline, where magnet points lock in.
	/// </summary>
	static PuzzlePoint PuzzlePointPrefab(GameObject prefabs)
	{
		tk2dSprite point = Sprite("PuzzlePoint", prefabs, 0, 0);
		point.gameObject.layer = PuzzlePointLayer;
		point.gameObject.AddComponent<ColorLerp>();
		Box(point.gameObject, 0.25f, 0.25f).isTrigger = true;
		return point.gameObject.AddComponent<PuzzlePoint>();
	}

	static HintRenderer HintRendererPrefab(GameObject prefabs)
	{
		GameObject hint = Obj("HintRenderer", prefabs, 0, 0);
		hint.AddComponent<MeshFilter>();
		hint.AddComponent<MeshRenderer>();
		return hint.AddComponent<HintRenderer>();
	}

	/// <summary>
	/// Gives each tan sprite of every skin the shape of its tan (the corners of TanPiece's magnet
	/// points, in tangram units), which sizes the sprite and shapes the tan's polygon collider.
	/// </summary>
	static void ShapeTanSprites(TanSkinManager manager)
	{
		string[][] names = {
			new string[] { "LargeTriangle", "InactiveLargeTriangle", "LargeTriangleOne", "LargeTriangleTwo" },
			new string[] { "MediumTriangle", "InactiveMediumTriangle" },
			new string[] { "SmallTriangle", "InactiveSmallTriangle", "SmallTriangleOne", "SmallTriangleTwo" },
			new string[] { "Square", "InactiveSquare" },
			new string[] { "Parallelogram", "InactiveParallelogram" } };
		float[][] corners = {
			new float[] { 0.25f, 0, -0.25f, 0.5f, -0.25f, -0.5f },
			new float[] { 0.1767f, 0, -0.1767f, 0.3535f, -0.1767f, -0.3535f },
			new float[] { 0.125f, 0, -0.125f, 0.25f, -0.125f, -0.25f },
			new float[] { 0.25f, 0, 0, 0.25f, -0.25f, 0, 0, -0.25f },
			new float[] { -0.375f, -0.125f, 0.125f, -0.125f, 0.375f, 0.125f, -0.125f, 0.125f } };
		foreach (tk2dSpriteCollectionData collection in manager.SkinSpriteCollection)
		{
			for (int i = 0; i < names.Length; i++)
			{
				Vector2[] shape = new Vector2[corners[i].Length / 2];
				for (int j = 0; j < shape.Length; j++)
				{
					shape[j] = new Vector2(corners[i][2 * j] * TanUnit, corners[i][2 * j + 1] * TanUnit);
				}
				foreach (string name in names[i])
				{
					collection.SetSpriteShape(name, shape);
				}
			}
		}
	}

	static void PausePuzzle()
	{
		tk2dCamera camera;
		GameObject root = SceneRoot<PauseScene>("PausePuzzle", out camera, PausePuzzleLayer);

		// Behind the buttons, a collider that InputEater sizes to the screen swallows other taps.
		GameObject eater = Obj("BlockInput", root, 6.4f, 3.6f, 5);
		Box(eater, 1, 1);
		eater.AddComponent<InputEater>();
		eater.AddComponent<BlockInput>();
		GameObject backdrop = Sprite("BlackBackDrop", root, 6.4f, 3.6f, 10).gameObject;
		backdrop.AddComponent<ColorLerp>();
		backdrop.AddComponent<BlackBackDrop>();

		Button<ReturnToPuzzleButton>("ReturnToPuzzleButton", root, 6.4f, 4.8f, 4, 1);
		Button<ReturnToLevelButton>("ReturnToLevelButton", root, 6.4f, 3.6f, 4, 1);
		Button<ResetButton>("ResetButton", root, 6.4f, 2.4f, 4, 1);

		root.SetActive(true);
	}
}
