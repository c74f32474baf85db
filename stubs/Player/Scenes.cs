// Stand-in for the Unity scenes and prefabs: each scene that the scripts load is laid out here in
// code, with the objects, components and wiring that the scripts look up (blank art).
using System.Collections.Generic;
using UnityEngine;

static partial class Scenes
{
	internal static void Register()
	{
		Engine.RegisterScene("EngineManagers", EngineManagers);
		Engine.RegisterScene("MainMenu", MainMenu);
		RegisterPuzzleScenes();
		RegisterTutorial();
		RegisterPacks();
		RegisterBuildingPacks();
		RegisterHint();
		RegisterTimeAttack();
		RegisterStore();
	}

	// Each group of scenes registers its builders in its own file.
	static partial void RegisterPuzzleScenes();
	static partial void RegisterTutorial();
	static partial void RegisterPacks();
	static partial void RegisterBuildingPacks();
	static partial void RegisterHint();
	static partial void RegisterTimeAttack();
	static partial void RegisterStore();

	/// <summary>
	/// An inactive root named name + "Root" holding the scene class, with its camera under it; the
	/// camera shows the given layers, the first of which is the scene's own.
	/// </summary>
	static GameObject SceneRoot<T>(string name, out tk2dCamera camera, params int[] layers) where T : Scene
	{
		GameObject root = new GameObject(name + "Root");
		root.SetActive(false);
		root.layer = layers[0];
		root.AddComponent<T>();
		GameObject cameraObject = Obj(name + "Camera", root, 0, 0, 0);
		Camera unityCamera = cameraObject.AddComponent<Camera>();
		unityCamera.cullingMask = 0;
		foreach (int layer in layers)
		{
			unityCamera.cullingMask |= 1 << layer;
		}
		camera = cameraObject.AddComponent<tk2dCamera>();
		return root;
	}

	/// <summary>
	/// An inactive holder for a scene's prefabs: nothing runs on them, but their clones (active,
	/// without a parent) do, as clones of Unity's prefab assets would.
	/// </summary>
	static GameObject Prefabs(GameObject root)
	{
		GameObject prefabs = Obj("Prefabs", root, 0, 0);
		prefabs.SetActive(false);
		return prefabs;
	}

	static GameObject Obj(string name, GameObject parent, float x, float y, float z = 0)
	{
		GameObject go = new GameObject(name);
		if (parent != null)
		{
			go.layer = parent.layer;
			go.transform.parent = parent.transform;
		}
		go.transform.localPosition = new Vector3(x, y, z);
		return go;
	}

	static BoxCollider2D Box(GameObject go, float width, float height)
	{
		BoxCollider2D box = go.AddComponent<BoxCollider2D>();
		box.size = new Vector2(width, height);
		return box;
	}

	static tk2dSprite Sprite(string name, GameObject parent, float x, float y, float z = 0)
	{
		return Obj(name, parent, x, y, z).AddComponent<tk2dSprite>();
	}

	static tk2dTextMesh Text(string name, GameObject parent, float x, float y, string text = "")
	{
		tk2dTextMesh mesh = Obj(name, parent, x, y, -0.1f).AddComponent<tk2dTextMesh>();
		mesh.text = text;
		return mesh;
	}

	/// <summary>
	/// A component on a new object with a tap-sized collider.
	/// </summary>
	static T Button<T>(string name, GameObject parent, float x, float y, float width = 1, float height = 1) where T : Component
	{
		GameObject go = Obj(name, parent, x, y);
		Box(go, width, height);
		return go.AddComponent<T>();
	}

	/// <summary>
	/// A TanSkinManager with a sprite collection for every skin on the menu's skin bar, each holding
	/// the tan sprites that TanPiece and TanBase ask for.
	/// </summary>
	static TanSkinManager AddSkinManager(GameObject go)
	{
		TanSkinManager manager = go.AddComponent<TanSkinManager>();
		manager.SkinSpriteCollection = new List<tk2dSpriteCollectionData>();
		foreach (string skin in sSkins)
		{
			manager.SkinSpriteCollection.Add(tk2dSpriteCollectionData.Create(skin,
				"LargeTriangle", "MediumTriangle", "SmallTriangle", "Square", "Parallelogram",
				"InactiveLargeTriangle", "InactiveMediumTriangle", "InactiveSmallTriangle", "InactiveSquare", "InactiveParallelogram",
				"LargeTriangleOne", "LargeTriangleTwo", "SmallTriangleOne", "SmallTriangleTwo"));
		}
		return manager;
	}
}
