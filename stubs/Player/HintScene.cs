// Stand-in for the Unity scene "Hint" (the hint overlay over a puzzle: a hint button for each piece,
// the free video hint and the unlimited-hints purchase), laid out in code.
using UnityEngine;

static partial class Scenes
{
	const int HintLayer = 28;

	/// <summary>
	/// The pieces that have a hint button, left to right; the first small triangle's hint shows both
	/// small triangles (PuzzleDrawer.ShowHint), so the second has none.
	/// </summary>
	static readonly Magic.TanIndex[] sHintPieces = {
		Magic.TanIndex.LargeOneIndex, Magic.TanIndex.LargeTwoIndex, Magic.TanIndex.MediumIndex,
		Magic.TanIndex.SmallOneIndex, Magic.TanIndex.SquareIndex, Magic.TanIndex.ParallelogramIndex };

	static partial void RegisterHint()
	{
		Engine.RegisterScene("Hint", Hint);
	}

	static void Hint()
	{
		tk2dCamera camera;
		GameObject root = SceneRoot<HintScene>("Hint", out camera, HintLayer);
		HintScene scene = root.GetComponent<HintScene>();

		// A tap beside the menu closes the overlay.
		GameObject panel = Obj("BackPanel", root, 6.4f, 3.6f, 10);
		Box(panel, 12.8f, 7.2f);
		panel.AddComponent<BackPanel>();

		// The menu waits below the screen, where HintScene takes its hidden place from, and springs
		// up to the origin on focus; its backing eats the taps between its buttons.
		GameObject menu = Obj("HintMenu", root, 0, -7.2f);
		scene.HintMenuRoot = menu.transform;
		GameObject backing = Sprite("HintMenuBacking", menu, 6.4f, 3.4f, 5).gameObject;
		Box(backing, 11.6f, 5.6f);
		backing.AddComponent<BlockInput>();
		scene.HintPoints = Text("HintPoints", menu, 6.4f, 5.8f);

		for (int i = 0; i < sHintPieces.Length; i++)
		{
			string piece = sHintPieces[i].ToString().Replace("Index", "");
			HintButton button = Button<HintButton>("HintButton_" + piece, menu, 1.9f + 1.8f * i, 4.2f, 1.4f, 1.4f);
			button.gameObject.AddComponent<tk2dSprite>();
			button.TanIndex = sHintPieces[i];
		}

		FreeHintButton free = Button<FreeHintButton>("FreeHintButton", menu, 4.2f, 2, 4.2f, 1.4f);
		free.WatchVideoIcon = Sprite("WatchVideoIcon", free.gameObject, -1.6f, 0, -0.1f);
		free.GetFreeHintText = Text("GetFreeHintText", free.gameObject, 0.5f, 0);
		free.NoAdAvailable = Text("NoAdAvailable", free.gameObject, 0, 0);
		free.NextFreeHint = Text("NextFreeHint", free.gameObject, 0, 0);
		scene.VideoHintButton = free.gameObject;
		scene.VideoIcon = free.WatchVideoIcon.gameObject;

		PurchaseButton unlimited = Button<PurchaseButton>("Purchase_" + IAPManager.SKU_UNLIMITED_HINTS, menu, 9.6f, 2, 3.6f, 1.4f);
		unlimited.SKU = IAPManager.SKU_UNLIMITED_HINTS;
		scene.InfiniteHintsButton = unlimited.gameObject;

		root.SetActive(true);
	}
}
