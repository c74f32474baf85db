/*
 * Holds the game's shared tuning values, player-pref style keys, colours and offsets, plus the
 * static puzzle catalogues built from concrete HardCodedPuzzle subclasses. Most values are consts
 * or static fields read directly by other code, so changing one here changes every reader at once.
 * The catalogue arrays are built when the class is first used, and MasterPuzzleList groups several
 * of them for whole-catalogue walks such as the hint check at the end. Two small static helpers
 * convert pixel positions to meter space and log puzzles whose outline count differs from seven.
 */
using UnityEngine;
public class Magic 
{
    public const float PuzzlePointRadius = .01f;
    public const int BaseHardCodedPuzzleUnit = 240;
    public const int TangramGameplayUnit = 350;
    public const int TangramIconUnit = 1;
    public const int DragThreshold = 50;
    /// <summary>
    /// As a const, any branch on this value is fixed when the code is built, not at run time.
    /// </summary>
    public const bool DRAW_DEBUG = true;
    /// <summary>
    /// 0.985 stands for 98.5 percent.
    /// </summary>
    public const float PUZZLE_COMPLETION_PERCENT = .985f;
    /// <summary>
    /// These three Z fields, and NativeCameraSize below, are instance fields, so they can only be
    /// read through an instance of Magic.
    /// </summary>
    public int TanMidZ;
    public int TanMinZ;
    public int TanMaxZ;
    public const int SCENE_MAX_DEPTH = 100;
	/// <summary>
	/// Inactive tans sit at Z 10 and active ones at Z 9, so active tans sit one unit lower in Z
	/// than inactive ones.
	/// </summary>
	public const int TAN_INACTIVE_Z = 10;
	public const int TAN_ACTIVE_Z = 9;
    public const int TAN_MANIPULATOR_Z = 12;
    public const float PUZZLE_POP_TIME = 3f;
    /// <summary>
    /// Layer numbers must stay within Unity's 0 to 31 range.
    /// </summary>
    public const int TAN_INACTIVE_LAYER = 16;
    public const int TAN_ACTIVE_LAYER = 17;
    public const int TAN_LOCKED_LAYER = 18;
    public const int TAN_STAR_LAYER = 20;
    public const int DEFAULT_LAYER = 0;
    public const int TAN_POINTS_LAYER = 12;
    public const int TAN_GRAVITY_SCALE = 2;
    public const float TAP_TIMEOUT = .5f;
    public Vector2 NativeCameraSize = new Vector2(1280,720);

    public static string TapSoundGroup = "tap_sounds_0";
    /// <summary>
    /// Matches the name of the Convex00 class, which both TutorialPuzzles and ConvexPuzzles
    /// contain.
    /// </summary>
    public static string SquarePuzzleKey = "Convex00";
    public static string ShowBannersKey = "ShowBanners";
    public static string ShowRateMe = "ShowRateMe";
    public static string Rated = "Rated";
    public static string TutorialLevel = "TutorialLevel";
    public static string OceanLevel = "OceanLevel";
    public static string AlphabetLevel = "AlphabetLevel";
    public static string EgyptLevel = "EgyptLevel";
    public static string FarmLevel = "FarmLevel";
    public static string TimeAttackLevel = "TimeAttackLevel";
    public static string BuildingsLevel = "BuildingsLevel";
    public static string ConvexLevel = "ConvexLevel";
    /// <summary>
    /// RGBA: no red or green, a quarter blue, half alpha.
    /// </summary>
    public static Color PuzzleBackgroundColor = new Color(0,0,.25f,.5f);
    public static float InterstitialShowThreshold = 180;
    public static int ForceVideoThreshold = 3;
    /// <summary>
    /// 240 minutes is four hours.
    /// </summary>
    public static int MinutesBetweenFreeHints = 240;
    public static float BannerShowThreshold = 10;
    public static int ShowRateMePopup = 8;
    /// <summary>
    /// Four thresholds in ascending order: 8, 25, 75 and 150.
    /// </summary>
    public static int[] StarRateLimit = new int[] {8,25,75,150};
    public static Vector3 MainMenuOffset = Vector3.zero;
    public static bool HACK_tutJustCompleted = false;
    public static float ShowStarTime = 2f;
    public static bool PuzzleInstantComplete = false;
    public static bool SetAllPuzzlesComplete = false;
    public static bool ShowAllHints = false;
    /// <summary>
    /// Computed once, when the class's static fields are initialised.
    /// </summary>
    public static float SquareRootOfTwo = Mathf.Sqrt(2f);
    public static Color ACTIVE_COLOR = new Color(1f,1f,1f,1f);
	/// <summary>
	/// Same white as ACTIVE_COLOR but with alpha 0.95, and the textured variant below also dims RGB
	/// to 0.9.
	/// </summary>
	public static Color INACTIVE_COLOR = new Color(1f,1f,1f,.95f);
    public static Color TEXTURED_INACTIVE_COLOR = new Color(.9f,.9f,.9f,.95f);
	/// <summary>
	/// Activating takes 0.1 and deactivating 0.3, so the deactivate lerp is three times as long.
	/// </summary>
	public static float TAN_LERP_ACTIVATE_TIME = .1f;
	public static float TAN_LERP_DEACTIVATE_TIME = .3f;
    public static float TAN_HIGH_DRAG = 5f;
    /// <summary>
    /// The drag, rotate and flip offsets below currently hold identical values, so each pair can be
    /// changed separately without affecting the others.
    /// </summary>
    public static Vector3 DRAG_TAN_OFFSET = new Vector3(650,210.96f,10);
    public static Vector3 DRAG_PUZZLE_OFFSET = new Vector3(640,509.04f ,299);
    
    // Rotate
    public static Vector3 ROTATE_TAN_OFFSET = new Vector3(650,210.96f,10);
    public static Vector3 ROTATE_PUZZLE_OFFSET = new Vector3(640,509.04f,299);

    // Flip
    public static Vector3 FLIP_TAN_OFFSET = new Vector3(650,210.96f,10);
    public static Vector3 FLIP_PUZZLE_OFFSET = new Vector3(640,509.04f,299);

    // tutorial
    public static Color TUTORIAL_BACKGROUND = new Color(.32f,.32f,.32f);
    public static Color TUTORIAL_LIGHT = new Color(1f,1f,1f,.15f);
    public static Color TUTORIAL_GUIDE_COLOR = new Color(1f,1f,1f,.5f);
    public static float TUTORIAL_GUIDE_FADE_TIME = .5f;

    /// <summary>
    /// 100 pixels make one meter; GetMeterSpace divides by this value.
    /// </summary>
    public static float PIXELS_TO_METERS = 100f;
    public static float SilverTime = 60f;
    public static float GoldTime = 30f;
    /// <summary>
    /// Empty array, so any loop over it does nothing.
    /// </summary>
    public static string[] NoBannerKeys = new string[] {};

    /// <summary>
    /// Seven tan slots numbered 0 to 6, which is where the seven checked in
    /// HACK_verifyHintsOnPuzzles comes from.
    /// </summary>
    public enum TanIndex 
    {
        LargeOneIndex = 0,
        LargeTwoIndex = 1,
        MediumIndex = 2,
        SmallOneIndex = 3,
        SmallTwoIndex = 4,
        SquareIndex = 5,
        ParallelogramIndex = 6,
    }
    public enum HintState 
    {
        Unpurchased = 0,
        Purchased = 1,
        Hidden = 2,
    }

	/// <summary>
	/// Each entry is a new instance, so a class listed in two catalogues, such as Convex00 in
	/// TutorialPuzzles and ConvexPuzzles, yields two separate objects.
	/// </summary>
	public static HardCodedPuzzle[] OceanPuzzles = new HardCodedPuzzle[] {
		new Boat003(),new Fish017(),new Boat004(),new Fish018(),new Boat013(),new Fish006(),new Boat001(),new Fish007(),
		new Fish002(),new Boat002(),new Fish003(),new Boat009(),new Fish004(),new Fish005(),new Boat005(),new Boat006(),
		new Fish001(),new Boat007(),new Fish008(),new Boat008(),new Fish009(),new Fish010(),new Boat010(),new Fish011(),
		new Boat011(),new Fish012(),new Boat012(),new Fish013(),new Fish014(),new Boat014(),new Fish016(),new Boat015(),
		new Boat016(),new Boat017(),new Boat018(),new Fish019(),new Fish020(),new Fish021(),new Fish022(),new Fish023(),
		new Fish024(),new Fish026(),new Fish027()
	};
	public static HardCodedPuzzle[] EgyptPuzzles = new HardCodedPuzzle[] {
		new Convex012(),new Sphinx01(),new Convex011(),new Cat001(),new Man001(),new Man002(),new Man003(),
		new Man004(),new Building001(),new Building002(),new Building003()
	};
	public static HardCodedPuzzle[] AlphabetPuzzles = new HardCodedPuzzle[] {
		new AlphabetJ(),new AlphabetC(),new AlphabetN(),new AlphabetE(),new AlphabetQ(), 
		new AlphabetH(),new AlphabetY(),new AlphabetO(),new AlphabetS(),new AlphabetK(),
		new AlphabetM(),new AlphabetB(),new AlphabetI(),new AlphabetP(),new AlphabetR(), 
		new AlphabetF(),new AlphabetT(),new AlphabetL(),new AlphabetG(),new AlphabetV(),
		new AlphabetW(),new AlphabetA(),new AlphabetX(),new AlphabetD(),
		new AlphabetU(),new AlphabetZ()
	};
	public static HardCodedPuzzle[] TimeAttackPuzzles = new HardCodedPuzzle[] {
		new Number0(),new Number1(),new Number2(),new Number3(),new Number4(),
		new Number5(),new Number6(),new Number7(),new Number8(),new Number9(),
		new Rabbit001(),new Turtle001()
	};
	public static HardCodedPuzzle[] TutorialPuzzles = new HardCodedPuzzle[] {
        new Convex00(),
	};
	public static HardCodedPuzzle[] FarmPuzzles = new HardCodedPuzzle[] {
		new Tree002(),new Bird001(),new Building004(),new Bird002(),new Bird004(),
		new Cat002(),new Building005(),new Bird005(),new Cat003(),new Bird006(),
		new Bird007(),new Rabbit003(),new Rabbit002(),new Bird011(),new Cat007(),
		new Bird019(),new Bird020(),new Rabbit004(),new Bird021(),new Bird012(),
		new Bird014(),new Bird015(),new Fish028()
	};
	public static HardCodedPuzzle[] ItalyPuzzles = new HardCodedPuzzle[] {
		new Italy01(),new Italy07(),new Italy10(),new Italy11(),new Italy12(),new Italy13(),new Italy15(),
		new Italy16(),new Italy18(),new Italy19(),new Italy20(),new Italy23(),new Italy27(),new Italy29(), 
		new Italy31(),new Italy32(),new Italy33(),new Italy34(),new Italy36(),new Italy37(),new Italy38(), 
		new Italy47(),new Italy48(),new Italy50(),new Italy51(),new Italy53(),new Italy54(),new Italy55(), 
		new Italy56(),new Italy57(),new Italy59(),new Italy60(),new Italy61(),new Italy63(),new Italy65(), 
		new Italy66(),new Italy67(),new Italy68(),new Italy70(),new Italy71(),new Italy72(),new Italy74(), 
		new Italy75(),new Italy77(),new Italy78(),new Italy80(),new Italy81(),new Italy82(),new Italy83(), 
		new Italy89(),new Italy90(),new Italy92(),new Italy94(),new Italy95(),new Italy96(),new Italy100()
	};
	public static HardCodedPuzzle[] ConvexPuzzles = new HardCodedPuzzle[] {
        new Convex00(),new Convex001(), new Convex002(), new Convex003(), new Convex004(), new Convex005(), new Convex006(), new Convex007(), new Convex008(), new Convex009(), new Convex010(), new Convex011(), new Convex012()
    };
    /// <summary>
    /// Static field initialisers run in textual order, so this must stay below the arrays it lists;
    /// placed above them it would capture nulls. EgyptPuzzles and TutorialPuzzles are not in this
    /// list, so walks over it skip them.
    /// </summary>
    public static HardCodedPuzzle[][] MasterPuzzleList = new HardCodedPuzzle[][] {
        OceanPuzzles, AlphabetPuzzles, TimeAttackPuzzles, ItalyPuzzles, FarmPuzzles, ConvexPuzzles
    };
    #region Helpers

    /// <summary>
    /// Scales x and y from pixels to meters but keeps z unchanged. For example, (640, 360, 10)
    /// becomes (6.4, 3.6, 10).
    /// </summary>
    public static Vector3 GetMeterSpace(Vector3 pixelSpace)
    {
        Vector3 ret = Vector3.zero;
        float z = pixelSpace.z;
        ret = pixelSpace / PIXELS_TO_METERS;
        ret.z = z;
        return ret;
    }

    #endregion

    #region Debug

    /// <summary>
    /// Walks every puzzle in MasterPuzzleList and logs the Key of each one whose ConvexOutlines
    /// length is not seven.
    /// </summary>
    public static void HACK_verifyHintsOnPuzzles()
    {
    	int count = 0;
    	foreach (HardCodedPuzzle[] hcpa in MasterPuzzleList)
    	{
    		foreach (HardCodedPuzzle hcp in hcpa)
    		{
    			count++;
    			if (hcp.ConvexOutlines.Length != 7)
    			{
    				Debug.Log(hcp.Key);
    			}
    		}
    	}
    }

    #endregion
}
