// Stand-in for the Unity scenes "Store" (the store overlay with its purchase buttons) and
// "PuzzlePiecePurchasePreview" (the paid-skin preview and its buy button), laid out in code.
using UnityEngine;

static partial class Scenes
{
	const int StoreLayer = 24;
	const int PurchasePreviewLayer = 25;

	/// <summary>
	/// The store's six items, in the order of StoreScene.ObjectRoots; the last restores purchases.
	/// </summary>
	static readonly string[] sStoreSkus = { IAPManager.SKU_NO_ADS, IAPManager.SKU_UNLIMITED_HINTS, IAPManager.SKU_7_HINTS, IAPManager.SKU_21_HINTS, IAPManager.SKU_42_HINTS };

	static partial void RegisterStore()
	{
		Engine.RegisterScene("Store", Store);
		Engine.RegisterScene("PuzzlePiecePurchasePreview", PuzzlePiecePurchasePreview);
	}

	static void Store()
	{
		tk2dCamera camera;
		GameObject root = SceneRoot<StoreScene>("Store", out camera, StoreLayer);
		StoreScene scene = root.GetComponent<StoreScene>();

		GameObject menu = Obj("StoreMenu", root, 0, 0);
		scene.StoreMenuRoot = menu.transform;
		scene.HintPoints = Text("HintPoints", menu, 6.4f, 6.2f);

		// Two rows of three: the purchase buttons, then restore purchases.
		for (int i = 0; i < 6; i++)
		{
			float x = 3.2f + 3.2f * (i % 3);
			float y = i < 3 ? 4.4f : 2;
			if (i < sStoreSkus.Length)
			{
				PurchaseButton button = Button<PurchaseButton>("Purchase_" + sStoreSkus[i], menu, x, y, 2.8f, 1.8f);
				button.SKU = sStoreSkus[i];
				scene.ObjectRoots[i] = button.transform;
			}
			else
			{
				scene.ObjectRoots[i] = Button<RestorePurchases>("RestorePurchases", menu, x, y, 2.8f, 1.8f).transform;
			}
		}
		Button<SideBackButton>("SideBackButton", root, 0.7f, 6.5f);

		root.SetActive(true);
	}

	static void PuzzlePiecePurchasePreview()
	{
		tk2dCamera camera;
		GameObject root = SceneRoot<PuzzlePiecePurchasePreviewScene>("PuzzlePiecePurchasePreview", out camera, PurchasePreviewLayer);

		// A tap beside the dialog closes the preview.
		GameObject panel = Obj("BackPanel", root, 6.4f, 3.6f, 5);
		Box(panel, 12.8f, 7.2f);
		panel.AddComponent<BackPanel>();

		GameObject tans = Obj("TanBase", root, 6.4f, 4.4f);
		AddSkinManager(tans);
		TanBase tanBase = tans.AddComponent<TanBase>();
		tanBase.LT1 = Sprite("LT1", tans, 0, 0);
		tanBase.LT2 = Sprite("LT2", tans, 0, 0);
		tanBase.MT = Sprite("MT", tans, 0, 0);
		tanBase.ST1 = Sprite("ST1", tans, 0, 0);
		tanBase.ST2 = Sprite("ST2", tans, 0, 0);
		tanBase.SQ = Sprite("SQ", tans, 0, 0);
		tanBase.PA = Sprite("PA", tans, 0, 0);

		GameObject dialog = Obj("BuyDialog", root, 6.4f, 1.4f);
		dialog.AddComponent<BuyDialog>().Skin = Text("Skin", dialog, 0, 0.8f);
		Button<BuySkinButton>("BuySkinButton", dialog, 0, -0.2f, 3, 1);

		root.SetActive(true);
	}
}
