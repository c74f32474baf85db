// Stand-in for the Unity scenes "EngineManagers" (the engine singletons that outlive every scene)
// and "MainMenu" (the title and hub), laid out in code.
using UnityEngine;

static partial class Scenes
{
	const int EngineLayer = 31;
	const int MainMenuLayer = 8;

	/// <summary>
	/// The menu's pack icons, in order along the menu: scene name and stars needed to unlock.
	/// </summary>
	static readonly string[] sPacks = { Magic.TutorialLevel, Magic.OceanLevel, Magic.FarmLevel, Magic.EgyptLevel, Magic.AlphabetLevel, Magic.ConvexLevel, Magic.BuildingsLevel, Magic.TimeAttackLevel };
	static readonly int[] sPackUnlocks = { 0, 1, 4, 8, 12, 16, 20, 25 };

	/// <summary>
	/// The skin bar: collection name, unlock currency and count; paid skins name their SKU.
	/// </summary>
	static readonly string[] sSkins = { "OrangeTans", "PurpleTans", "BlueTans", "YellowTans", "RedTans", "GreenTans", "BlackTans", "WhiteTans", "SilverTans", "GoldTans", "SumacWood", "PineWood", "MapleWood" };
	static readonly TanColorButton.UnlockCurrency[] sSkinCurrencies = {
		TanColorButton.UnlockCurrency.Stars, TanColorButton.UnlockCurrency.Stars, TanColorButton.UnlockCurrency.Stars, TanColorButton.UnlockCurrency.Stars,
		TanColorButton.UnlockCurrency.Stars, TanColorButton.UnlockCurrency.Stars, TanColorButton.UnlockCurrency.Stars, TanColorButton.UnlockCurrency.Stars,
		TanColorButton.UnlockCurrency.Rabbits, TanColorButton.UnlockCurrency.Turtles,
		TanColorButton.UnlockCurrency.Money, TanColorButton.UnlockCurrency.Money, TanColorButton.UnlockCurrency.Money };
	static readonly int[] sSkinUnlocks = { 0, 3, 6, 10, 15, 20, 30, 40, 5, 5, 0, 0, 0 };
	static readonly string[] sSkinSkus = { null, null, null, null, null, null, null, null, null, null, IAPManager.SKU_WOOD_ONE, IAPManager.SKU_WOOD_TWO, IAPManager.SKU_WOOD_FOUR };

	static void EngineManagers()
	{
		GameObject root = new GameObject("EngineManagers");
		root.SetActive(false);
		root.layer = EngineLayer;

		GameObject cameraObject = Obj("EngineCamera", root, 0, 0, 0);
		Camera camera = cameraObject.AddComponent<Camera>();
		camera.cullingMask = 1 << EngineLayer | 1 << Magic.TAN_STAR_LAYER;
		cameraObject.AddComponent<tk2dCamera>();
		GameObject quad = Obj("TransitionQuad", cameraObject, 6.4f, 3.6f, 5);
		MeshRenderer quadRenderer = quad.AddComponent<MeshRenderer>();
		quad.AddComponent<TransitionTexture>();
		cameraObject.AddComponent<TransitionCapturer>().TransitionRenderer = quadRenderer;

		Obj("SaveManager", root, 0, 0).AddComponent<SaveManager>();
		Obj("EasySaveManager", root, 0, 0).AddComponent<EasySaveManager>();

		GameObject star = Obj("StarObject", root, 0, 0, -2);
		Box(star, 1, 1);
		star.AddComponent<StarObject>();

		GameObject anchor = Obj("StarCounterAnchor", cameraObject, 12.8f, 0, 10);
		StarCounter counter = Obj("StarCounter", anchor, 1.5f, 2.488f, 1).AddComponent<StarCounter>();
		counter.OffPosition = new Vector3(1.5f, 2.488f, 1);
		counter.StarCount = Text("StarCount", counter.gameObject, 0, 0, "000");

		tk2dSprite blackout = Sprite("FullScreenBlackout", root, 6.4f, 3.6f, -5);
		blackout.gameObject.AddComponent<ColorLerp>();
		blackout.gameObject.AddComponent<FullScreenBlackout>();

		Obj("InterstitialAdController", root, 0, 0).AddComponent<InterstitialAdController>();
		Obj("BannerAdController", root, 0, 0).AddComponent<BannerAdController>();
		tk2dSprite bannerBox = Sprite("BannerAdBox", root, 6.4f, -1, -1);
		Box(bannerBox.gameObject, 1, 1);
		bannerBox.gameObject.AddComponent<BannerAdBox>();
		Obj("IAPManager", root, 0, 0).AddComponent<IAPManager>();
		Obj("TimeAttackSorter", root, 0, 0).AddComponent<TimeAttackSorter>();
		Obj("EngineManagersController", root, 0, 0).AddComponent<EngineManagersController>();
		Obj("PlaylistController", root, 0, 0);

		root.SetActive(true);
	}

	static void MainMenu()
	{
		tk2dCamera camera;
		GameObject root = SceneRoot<MainMenuScene>("MainMenu", out camera, MainMenuLayer);
		MainMenuScene scene = root.GetComponent<MainMenuScene>();
		GameObject cameraObject = camera.gameObject;

		// The title fills the first screen; the pack icons follow to the right, one every 4 units.
		Box(Sprite("SkySprite", root, 6.4f, 3.6f, 50).gameObject, 12.8f, 7.2f);
		Text("Title", root, 6.4f, 5, "Tangram");

		GameObject controllerObject = Obj("SceneController", cameraObject, 6.4f, 3.6f, 40);
		Box(controllerObject, 1, 1);
		RootMenuCameraController controller = controllerObject.AddComponent<RootMenuCameraController>();
		controller.AttachedTo = camera;
		controller.MinimumPosition = Obj("MinimumPosition", root, 0, 0, 0).transform;
		controller.LockOntoTitleScreenPoint = Obj("LockOntoTitleScreenPoint", root, 9, 0, 0).transform;
		scene.CameraController = controller;

		LevelIconController[] icons = new LevelIconController[sPacks.Length];
		for (int i = 0; i < sPacks.Length; i++)
		{
			// The time-attack icon stands one place further on, behind its modes.
			float x = 19.2f + 4 * (sPacks[i] == Magic.TimeAttackLevel ? i + 1 : i);
			LevelIconController icon = Button<LevelIconController>(sPacks[i] + "Icon", root, x, 3.6f, 3, 3);
			icon.gameObject.AddComponent<tk2dSprite>();
			icon.SceneToLoadName = sPacks[i];
			icon.UnlockCount = sPackUnlocks[i];
			icon.mCameraController = controller;
			icon.CompleteCount = Text("CompleteCount", icon.gameObject, 0, -1.8f);
			if (i > 0)
			{
				icon.Icon = Sprite("Icon", icon.gameObject, 0, 0, -0.05f);
				icon.Lock = Sprite("Lock", icon.gameObject, 0, 0, -0.2f);
				icon.UnlockIndicator = Text("UnlockIndicator", icon.gameObject, 0, -0.6f);
			}
			icons[i] = icon;
		}
		controller.mLevelIcons = icons;
		controller.mFirstMenuItem = icons[0].transform;
		controller.OceanLevelIcon = icons[1].transform;
		controller.MaximumPosition = Obj("MaximumPosition", root, icons[icons.Length - 1].transform.position.x - 6.4f, 0, 0).transform;
		GameObject arrow = Sprite("PointingArrow", icons[1].gameObject, 0, 2, -0.3f).gameObject;
		arrow.AddComponent<PointingArrow>();
		DisableGlowIf glow = icons[1].gameObject.AddComponent<DisableGlowIf>();
		glow.Glow = Sprite("Glow", icons[1].gameObject, 0, 0, 0.1f).gameObject;
		glow.GlowAt = 1;

		// The time-attack icon moves into the modes' place while the modes are locked. TimeAttackMode
		// stays active beside them, so its Start gives TimeAttackSorter the puzzle map even then.
		GameObject modes = Obj("TimeAttackModeIcons", root, icons[icons.Length - 1].transform.position.x - 4, 3.6f);
		TimeAttackMode mode = Obj("TimeAttackMode", root, 0, 0).AddComponent<TimeAttackMode>();
		mode.SilverButton = ModeButton("SilverButton", modes, -1);
		mode.GoldButton = ModeButton("GoldButton", modes, 1);
		mode.Score = Text("Score", modes, 0, -2.2f, "00000");
		mode.Score.gameObject.AddComponent<ScoreCounter>();
		scene.TimeAttackLevel = icons[icons.Length - 1].transform;
		scene.TimeAttackModeIcons = modes.transform;

		GameObject volume = Obj("VolumeIcon", root, 1, 6.5f);
		Box(volume, 1, 1);
		VolumeIcon volumeIcon = volume.AddComponent<VolumeIcon>();
		volumeIcon.Fill = Sprite("Fill", volume, 0, 0, -0.1f);
		controller.VolumeIcon = volume;
		scene.VolumeIcon = volumeIcon;
		controller.AchievementIcon = Button<AchievementIcon>("AchievementIcon", root, 1, 5.3f).gameObject;
		Button<LeaderboardIcon>("LeaderboardIcon", root, 1, 4.1f);
		controller.CartIcon = Button<CartIcon>("CartIcon", root, 11.8f, 6.5f).gameObject;
		NoAdsButton noAds = Button<NoAdsButton>("NoAdsButton", root, 11.8f, 5.3f);
		noAds.NoAdsText = Text("NoAdsText", noAds.gameObject, 0, -0.6f);
		// NoAdsButton only hides itself; the purchase is the StoreButton in front of it.
		Button<StoreButton>("StoreButton", noAds.gameObject, 0, 0).transform.localPosition = new Vector3(0, 0, -0.1f);
		scene.NoAdsButton = noAds.gameObject;

		GameObject rate = Obj("RatePopUp", root, 6.4f, 3.6f, -3);
		RatePopUp popUp = rate.AddComponent<RatePopUp>();
		popUp.RateFiveText = Text("RateFiveText", rate, 0, 1);
		RateIcon yes = Button<RateIcon>("RateYes", rate, -1.5f, -1, 2, 1);
		yes.IsYes = true;
		popUp.RateYes = Text("RateYesText", yes.gameObject, 0, 0);
		RateIcon no = Button<RateIcon>("RateNo", rate, 1.5f, -1, 2, 1);
		popUp.RateNo = Text("RateNoText", no.gameObject, 0, 0);
		scene.RateMePopUp = rate;
		scene.RateIcon = yes;

		// The skin bar rides with the camera, below the screen until the menu leaves the title.
		GameObject chooser = Obj("ChooseTanBase", cameraObject, 6.4f, -2, 14);
		Box(chooser, 12.8f, 1.2f);
		ChooseTanMaster master = chooser.AddComponent<ChooseTanMaster>();
		master.OnY = 0.8f;
		master.LeftBounds = Obj("LeftBounds", cameraObject, 0, 0, 10).transform;
		master.RightBounds = Obj("RightBounds", cameraObject, 12.8f, 0, 10).transform;
		master.IconBase = Obj("TanColorButtons", chooser, -5.8f, 0, -0.1f);
		for (int i = 0; i < sSkins.Length; i++)
		{
			TanColorButton button = Button<TanColorButton>(sSkins[i], master.IconBase, 1.2f * i, 0);
			button.gameObject.AddComponent<tk2dSprite>();
			button.TanColor = sSkins[i];
			button.MyMaster = master;
			button.MyUnlockCurrency = sSkinCurrencies[i];
			button.UnlockCount = sSkinUnlocks[i];
			button.SKU = sSkinSkus[i];
			button.Lock = Sprite("Lock", button.gameObject, 0, 0, -0.1f);
			button.UnlockCountText = Text("UnlockCount", button.gameObject, 0, -0.3f);
			if (button.MyUnlockCurrency != TanColorButton.UnlockCurrency.Stars)
			{
				button.Currency = Sprite("Currency", button.gameObject, 0.3f, -0.3f, -0.1f);
			}
		}

		// Scenery.
		GameObject ground = Obj("Ground", root, 0, 0, 30);
		GroundTileManager tiles = ground.AddComponent<GroundTileManager>();
		tiles.mRMCC = controller;
		tiles.mGroundTile = Sprite("GroundTile", ground, 6.4f, 0.5f);
		tiles.mGroundTile.Collection = tk2dSpriteCollectionData.Create("MenuGround", "ground");
		tiles.mGroundTile.Collection.SetSpriteSize("ground", 12.8f, 1);
		tiles.mGroundTile.spriteId = 0;
		GameObject hills = Sprite("Hills", root, 6.4f, 2, 45).gameObject;
		hills.AddComponent<Parallax>().camera = cameraObject.transform;
		hills.GetComponent<Parallax>().parallax = 0.5f;
		GameObject sun = Sprite("Sun", root, 10.5f, 5.8f, 48).gameObject;
		sun.AddComponent<BobSunScript>();
		GameObject background = Sprite("Background", root, 6.4f, 3.6f, 60).gameObject;
		background.AddComponent<MeshRenderer>();
		background.AddComponent<BackGroundController>();
		GameObject fire = Obj("Fire", root, 0, 0, 20);
		fire.AddComponent<FireParticleController>().FireSystem = fire.AddComponent<ParticleSystem>();

		root.SetActive(true);
	}

	static TimeAttackButton ModeButton(string name, GameObject parent, float x)
	{
		TimeAttackButton button = Button<TimeAttackButton>(name, parent, x, 0, 1.8f, 1.8f);
		button.gameObject.AddComponent<PositionLerp>();
		button.OnPosition = button.transform.position;
		button.OffPosition = button.transform.position - new Vector3(0, 8, 0);
		button.ProgressCounter = Text("ProgressCounter", button.gameObject, 0, -1.1f);
		button.LockObject = Sprite("Lock", button.gameObject, 0, 0, -0.1f).gameObject;
		return button;
	}
}
