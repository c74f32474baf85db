/*
 * Runs one tangram puzzle as an overlay scene, from setting out the pieces to the end-of-puzzle
 * animation and leaving the scene. OnStart reads the puzzle, skin and mode from
 * PuzzleCreatorOptions. It then places the drawer, the screen-edge colliders and the outline
 * polygons, and builds the tans in CreateTans. Each OnFixedUpdate sums how much of the outline the
 * locked tans cover, subtracts their overlaps, and after a short steady spell calls
 * TriggerPuzzleCompletion; an expired countdown calls it with a failure instead. After that,
 * popElapsed drives a timed sequence: the star or animal layout, or the pieces falling, then a
 * blackout. A later tap or back press leaves the scene.
 */
using UnityEngine;
using System.Collections.Generic;
using DarkTonic.MasterAudio;
using UnityEngine.Analytics;

public class PuzzleScene : Scene
{
  /// <summary>
  /// Seconds that the overlap-adjusted coverage must stay above Magic.PUZZLE_COMPLETION_PERCENT,
  /// counted in completedElapsed, before a success is triggered.
  /// </summary>
  private const float completedThreshold = 0.35f;
  /// <summary>
  /// Once popElapsed passes this, only prepInitiated is set; nothing else in this class reads that
  /// flag.
  /// </summary>
  private const float prepThreshold = 0.55f;
  /// <summary>
  /// At 0.9 s after completion the result plays out: success rearranges the tans and hands them to
  /// the star, failure drops them under gravity.
  /// </summary>
  private const float snapThreshold = 0.9f;
  private const float fadeToStarThreshold = 2.0f;
  /// <summary>
  /// At 1.0 s after completion popping is allowed and a success blacks out the screen;
  /// mPopTimerThreshold then adds a further second before a tap can leave.
  /// </summary>
  private const float popToLevelThreshold = 1.0f;

  /// <summary>
  /// Stays None until TriggerPuzzleCompletion records Success or Failure, which chooses the branch
  /// taken at snapThreshold.
  /// </summary>
  public enum CompletionResult
  {
    None,
    Success,
    Failure
  }

  /// <summary>
  /// Comes from PuzzleCreatorOptions in OnStart. The two timed modes start a countdown, and a
  /// Timed_Silver finish under Magic.GoldTime is also credited as gold.
  /// </summary>
  public enum PuzzleMode
  {
    Tutorial,
    Normal,
    Timed_Silver,
    Timed_Gold
  }

  /// <summary>
  /// Set true by HandleGesture on the first gesture of a non-tutorial puzzle. Because it is static,
  /// it stays set for later PuzzleScene instances.
  /// </summary>
  public static bool WTF_THIS_IS_A_HACK = false;

  public UseHintButton UseHintObject;

  public ParticleSystem TheParticleSystem;

  /// <summary>
  /// Starting layout for the seven tans in CreateTans. Positions carry z 10, and only the z of each
  /// rotation vector is used, passed to RotateTo.
  /// </summary>
  public static Vector3 squareLT1Position = new Vector3(6.406808f, 4.476361f, 10f);
  public static Vector3 squareLT1Rotation = new Vector3(0f, 0f, 270f);
  public static Vector3 squareLT2Position = new Vector3(5.522034f, 3.600569f, 10f);
  public static Vector3 squareLT2Rotation = new Vector3(0f, 0f, 0f);
  public static Vector3 squareMTPosition = new Vector3(7.713387f, 2.292211f, 10f);
  public static Vector3 squareMTRotation = new Vector3(0f, 0f, 315f);
  public static Vector3 squareST1Position = new Vector3(6.403859f, 3.15786f, 10f);
  public static Vector3 squareST1Rotation = new Vector3(0f, 0f, 90f);
  public static Vector3 squareST2Position = new Vector3(7.720391f, 4.472153f, 10f);
  public static Vector3 squareST2Rotation = new Vector3(0f, 0f, 180f);
  public static Vector3 squareSQPosition = new Vector3(7.27924f, 3.60378f, 10f);
  public static Vector3 squareSQRotation = new Vector3(0f, 0f, 0f);
  public static Vector3 squarePAPosition = new Vector3(5.96881f, 2.284964f, 10f);
  public static Vector3 squarePARotation = new Vector3(0f, 0f, 0f);

  /// <summary>
  /// Target layout for a Normal-mode success, gathered into starPosition and used by
  /// TransformStarUltimate.
  /// </summary>
  private static Vector3 starLT1Position = new Vector3(5.167293f, 4.222915f, 10f);
  private static Vector3 starLT1Rotation = new Vector3(0f, 0f, 45f);
  private static Vector3 starLT2Position = new Vector3(7.634677f, 4.220249f, 10f);
  private static Vector3 starLT2Rotation = new Vector3(0f, 0f, 135f);
  private static Vector3 starMTPosition = new Vector3(8.250559f, 2.977086f, 10f);
  private static Vector3 starMTRotation = new Vector3(0f, 0f, 90f);
  private static Vector3 starST1Position = new Vector3(6.091084f, 5.14204f, 10f);
  private static Vector3 starST1Rotation = new Vector3(0f, 0f, 225f);
  private static Vector3 starST2Position = new Vector3(6.089393f, 3.286839f, 10f);
  private static Vector3 starST2Rotation = new Vector3(0f, 0f, 135f);
  private static Vector3 starSQPosition = new Vector3(6.406404f, 4.210348f, 10f);
  private static Vector3 starSQRotation = new Vector3(0f, 0f, 135f);
  private static Vector3 starPAPosition = new Vector3(6.400498f, 2.367333f, 10f);
  private static Vector3 starPARotation = new Vector3(0f, 0f, 45f);

  /// <summary>
  /// Target layout for a Timed_Silver success that took Magic.GoldTime or longer.
  /// </summary>
  private static Vector3 rabbitLT1Position = new Vector3(4.90591f, 2.982205f, 10f);
  private static Vector3 rabbitLT1Rotation = new Vector3(0f, 0f, 135f);
  private static Vector3 rabbitLT2Position = new Vector3(6.769811f, 2.728816f, 10f);
  private static Vector3 rabbitLT2Rotation = new Vector3(0f, 0f, 90f);
  private static Vector3 rabbitMTPosition = new Vector3(7.200572f, 4.895683f, 10f);
  private static Vector3 rabbitMTRotation = new Vector3(0f, 0f, 135f);
  private static Vector3 rabbitST1Position = new Vector3(3.853796f, 3.59684f, 10f);
  private static Vector3 rabbitST1Rotation = new Vector3(0f, 0f, 180f);
  private static Vector3 rabbitST2Position = new Vector3(8.518907f, 2.291928f, 10f);
  private static Vector3 rabbitST2Rotation = new Vector3(0f, 0f, 270f);
  private static Vector3 rabbitSQPosition = new Vector3(7.64526f, 3.596607f, 10f);
  private static Vector3 rabbitSQRotation = new Vector3(0f, 0f, 0f);
  private static Vector3 rabbitPAPosition = new Vector3(6.14564f, 4.836121f, 10f);
  private static Vector3 rabbitPARotation = new Vector3(0f, 0f, 315f);

  /// <summary>
  /// Target layout for a Timed_Gold success, or a Timed_Silver success faster than Magic.GoldTime.
  /// </summary>
  private static Vector3 turtleLT1Position = new Vector3(4.468889f, 3.60138f, 10f);
  private static Vector3 turtleLT1Rotation = new Vector3(0f, 0f, 180f);
  private static Vector3 turtleLT2Position = new Vector3(6.215496f, 3.602692f, 10f);
  private static Vector3 turtleLT2Rotation = new Vector3(0f, 0f, 0f);
  private static Vector3 turtleMTPosition = new Vector3(4.04544f, 2.286644f, 10f);
  private static Vector3 turtleMTRotation = new Vector3(0f, 0f, 225f);
  private static Vector3 turtleST1Position = new Vector3(6.661668f, 2.727269f, 10f);
  private static Vector3 turtleST1Rotation = new Vector3(0f, 0f, 180f);
  private static Vector3 turtleST2Position = new Vector3(6.213213f, 2.293939f, 10f);
  private static Vector3 turtleST2Rotation = new Vector3(0f, 0f, 90f);
  private static Vector3 turtleSQPosition = new Vector3(8.57936f, 3.851396f, 10f);
  private static Vector3 turtleSQRotation = new Vector3(0f, 0f, 45f);
  private static Vector3 turtlePAPosition = new Vector3(7.534836f, 3.166749f, 10f);
  private static Vector3 turtlePARotation = new Vector3(0f, 0f, 90f);

  private Dictionary<TanPiece, float> mCoveredArea = new Dictionary<TanPiece, float>();
  /// <summary>
  /// Holds the four screen-edge colliders placed in OnStart.
  /// </summary>
  private List<BoxCollider2D> mExtentsColliders = new List<BoxCollider2D>(); 

  /// <summary>
  /// Order is set by CreateTans: large one, large two, medium, small one, small two, square,
  /// parallelogram. TransformStarUltimate relies on this order when it indexes the layout arrays.
  /// </summary>
  private List<TanPiece> mTans = new List<TanPiece>();

  private PuzzleMode mMode;

  /// <summary>
  /// Countdown length in seconds. It stays 0 outside timed modes, but it is only compared in the
  /// timed modes.
  /// </summary>
  private float mTimedThreshold = 0f;
  /// <summary>
  /// Seconds since mStartTimer was set, frozen once completion triggers. It is reported to
  /// analytics and saved with the completion.
  /// </summary>
  private float mTimedElapsed = 0f;   
  /// <summary>
  /// Each of these arrays alternates position and rotation in mTans order, so tan i reads entry 2i
  /// for its position and 2i+1 for its rotation: 14 entries for 7 tans.
  /// </summary>
  private Vector3[] starPosition = new Vector3[]{ starLT1Position, starLT1Rotation
    , starLT2Position, starLT2Rotation, starMTPosition, starMTRotation , starST1Position, starST1Rotation
    , starST2Position, starST2Rotation, starSQPosition, starSQRotation, starPAPosition, starPARotation };
  private Vector3[] rabbitPosition = new Vector3[]{ rabbitLT1Position, rabbitLT1Rotation
    , rabbitLT2Position, rabbitLT2Rotation, rabbitMTPosition, rabbitMTRotation , rabbitST1Position, rabbitST1Rotation
    , rabbitST2Position, rabbitST2Rotation, rabbitSQPosition, rabbitSQRotation, rabbitPAPosition, rabbitPARotation };
  private Vector3[] turtlePosition = new Vector3[]{ turtleLT1Position, turtleLT1Rotation
    , turtleLT2Position, turtleLT2Rotation, turtleMTPosition, turtleMTRotation , turtleST1Position, turtleST1Rotation
    , turtleST2Position, turtleST2Rotation, turtleSQPosition, turtleSQRotation, turtlePAPosition, turtlePARotation };

  /// <summary>
  /// World-space point of the first touch; HandleGesture pushes every tan away from it.
  /// </summary>
  private Vector2 mFirstTouchLocation = Vector2.zero;
  /// <summary>
  /// Set once mTimedElapsed reaches mTimedThreshold; it makes OnFixedUpdate trigger a failure if
  /// completion hasn't already happened.
  /// </summary>
  private bool mTimeExpired = false;
  public bool UseSmallPoints = false;
  private float baseTanSpace = 275f;
  public CountdownTimer Countdown;
  public PuzzleDrawer mPuzzleDrawer;
  public PuzzlePoint PuzzlePointBase;

  public tk2dTextMesh CompletionText;
  public TanPiece TanBase;
  public TanSkinManager SkinManager;

  /// <summary>
  /// Extra seconds after mPopAllowed before a tap or back press may leave the finished puzzle.
  /// </summary>
  private float mPopTimerThreshold = 1.0f;
  public string PuzzleKey;
  public tk2dTextMesh PuzzleKeyDisplay;


  public GameObject Lightbulb;
  public BackButton TopLeft;
  public BackButton BottomLeft;

  /// <summary>
  /// Found lazily in OnFixedUpdate by object name, since it may not exist yet when this scene
  /// starts.
  /// </summary>
  private TanManipulator mTanManipulator = null;

  private StarObject mStarObject;

  public tk2dTextMesh mPuzzleKey;
  /// <summary>
  /// While true, OnFixedUpdate returns before any coverage checks, unless
  /// Magic.PuzzleInstantComplete is set.
  /// </summary>
  private bool firstGesture = true;

  /// <summary>
  /// Each convex outline of the puzzle, as world-space points taken from mWorldSpaceVerts by the
  /// outline's index list.
  /// </summary>
  private Vector2[][] mWorldSpaceOutlines;
  private Vector2[] mWorldSpaceVerts;
  /// <summary>
  /// Reference area that all coverage is divided by: the squared gameplay unit, or an eighth of
  /// that in tutorial mode.
  /// </summary>
  private float mPuzzleArea;

  private HardCodedPuzzle mPuzzle;
  private bool mIsTutorial = false;

  /// <summary>
  /// Time the adjusted coverage has stayed above the completion percent; it is reset to 0 when that
  /// adjusted check fails.
  /// </summary>
  private float completedElapsed = 0f;
  /// <summary>
  /// Once true, the pop sequence runs, the timer freezes, and no second completion or expiry is
  /// triggered.
  /// </summary>
  private bool completionTriggered = false;
  private bool mExpirationTriggered = false;
  /// <summary>
  /// Seconds since completion. It is compared with prepThreshold, snapThreshold and
  /// popToLevelThreshold in turn.
  /// </summary>
  private float popElapsed = 0f;
  private bool prepInitiated = false;
  private bool snapInitiated = false;
  private bool fadeToInitiated = false;
  private bool mStarShown = false;
  /// <summary>
  /// True from popToLevelThreshold on. From then the scene can be left, and HandleGesture no longer
  /// forwards gestures to the base class.
  /// </summary>
  private bool mPopAllowed = false;
  private bool mPopping = false;
  /// <summary>
  /// The first non-overlay scene at completion, if it is a Level. Leaving with PopTo returns
  /// straight to it.
  /// </summary>
  private Level mPopTo;

  private tk2dSpriteCollectionData mSkinCollection;
  /// <summary>
  /// Set at the end of TriggerPuzzleCompletion. It stops the quit analytics in HandleBackButton and
  /// a repeat SetPuzzleComplete call on the level.
  /// </summary>
  private bool mPuzzleSetComplete = false;

  public GameObject StarRoot;

  private CompletionResult mResult = CompletionResult.None;

  /// <summary>
  /// After a failure, the scene pops itself once mFailPopElapsed exceeds mFailPopThreshold (1.5 s),
  /// without waiting for a tap.
  /// </summary>
  private bool wasFailure = false;
  private float mFailPopElapsed = 0f;
  private float mFailPopThreshold = 1.5f;

  public GameObject PieceRoot;
  /// <summary>
  /// Set by the first gesture; mTimedElapsed only grows while this is true.
  /// </summary>
  private bool mStartTimer = false;

  private float mPopTimerElapsed = 0f;

  private bool mTutorialMode = false;
  /// <summary>
  /// Decided in OnStart from the outline height, the no-ads purchase and the puzzle key.
  /// OnGainFocus reads it again to re-show the banner.
  /// </summary>
  private bool mShowsBanners = false;
  private bool mTutPuzzleShown = false;
  /// <summary>
  /// Makes purchased hints load only once, on the first step after the first gesture.
  /// </summary>
  private bool mHintsInit = false;

  public PuzzleScene() : base()
  {
    // Sets the overlay flag inherited from Scene for this puzzle scene.
    mIsOverlay = true;

  }

  protected override void OnOnEnable()
  {

    base.OnOnEnable();

  }


  /// <summary>
  /// Setup order matters here. The options must be read first, positions depend on the drawer's
  /// placement, and CreateTans runs last, whether or not a camera was found.
  /// </summary>
  protected override void OnStart()
  {



    base.OnStart();
    string skinName;
    // Fills mPuzzle, the skin name and mMode; every later step depends on these three.
    PuzzleCreatorOptions.Instance.GetOptions(out mPuzzle, out skinName, out mMode);
    mPuzzleDrawer.SetPuzzleUnitAndMode(mPuzzle, (Magic.TangramGameplayUnit/Magic.PIXELS_TO_METERS), true);

    // The outline starts fully transparent. It fades to black later, on the first gesture, on the
    // tutorial logic in OnFixedUpdate, or at once on instant complete.
    mPuzzleDrawer.LerpTo(Color.clear, 0f);
    PuzzleKey = mPuzzle.Key;

    // If an interstitial was shown, the bottom banner is held back further down.
    bool adShown = false;
    if (InterstitialAdController.InterstitialAd != null)
      adShown = InterstitialAdController.InterstitialAd.ShowInterstitial();

    // The hint button stays only for Normal mode, and never for the square puzzle.
    if(mMode != PuzzleMode.Normal || mPuzzle.Key == Magic.SquarePuzzleKey)
      UseHintObject.gameObject.SetActive(false);


    mSkinCollection = SkinManager.GetCollection(skinName);

    // Timed modes load their time limit as both the failure threshold and the visible countdown,
    // cast to whole seconds for display.
    if(mMode == PuzzleMode.Timed_Silver)
    {
      mTimedThreshold = Magic.SilverTime;
      Countdown.SetCountdown((int)Magic.SilverTime);
      Countdown.UpdateCountdown(0f);
    }else if(mMode == PuzzleMode.Timed_Gold)
    {
      mTimedThreshold = Magic.GoldTime;
      Countdown.SetCountdown((int)Magic.GoldTime);
      Countdown.UpdateCountdown(0f);
    }


    // Everything up to CreateTans needs this camera's screen extents, so it is skipped when no
    // tk2dCamera serves this layer.
    tk2dCamera tkCam = tk2dCamera.CameraForLayer(this.gameObject.layer);
    if(tkCam != null)
    {
      float screenHeight =  tkCam.ScreenExtents.yMax - tkCam.ScreenExtents.yMin;
      float screenWidth = tkCam.ScreenExtents.xMax - tkCam.ScreenExtents.xMin;

      Vector3 dragHintOffset = new Vector3(0, 0, 0);



      if(mMode != PuzzleMode.Tutorial)
      {

        // The backdrop is sized and faded only for players with at least one star. It fades from
        // transparent to Magic.PuzzleBackgroundColor over 1.5 s.
        if(SaveManager.TheSave.GetStarCount() >= 1)
        {
          tk2dSprite backdrop = GameObject.Find("backdrop").GetComponent<tk2dSprite>();
          backdrop.transform.localScale = new Vector3(screenWidth * Magic.PIXELS_TO_METERS / 2f, screenHeight * Magic.PIXELS_TO_METERS / 2f, 1f);
          // z 300 puts the backdrop just behind the drawer, which is placed at z 299.
          backdrop.transform.position = new Vector3((screenWidth / 2f) + (tkCam.ScreenOffset.x),(screenHeight / 2f) + (tkCam.ScreenOffset.y),300);
          ColorLerp back = GameObject.Find("backdrop").GetComponent<ColorLerp>();
          back.LerpColorTo(new Color(0f, 0f, 0f, 0f), 0f);
          back.LerpColorTo(Magic.PuzzleBackgroundColor, 1.5f);
        }

      }

      // Centres the drawer on the screen; dragHintOffset is zero here.
      mPuzzleDrawer.transform.position = new Vector3((screenWidth / 2.0f) + (tkCam.ScreenOffset.x),(screenHeight / 2.0f) + (tkCam.ScreenOffset.y), 299) + dragHintOffset;

      // Tutorial puzzles replace the centred position with a fixed offset for each tutorial key.
      if(mMode == PuzzleMode.Tutorial)
        switch(mPuzzle.Key)
        {
        case "dragTutorial":
          mPuzzleDrawer.transform.position = Magic.GetMeterSpace(Magic.DRAG_PUZZLE_OFFSET);
          break;
        case "rotateTutorial":
          mPuzzleDrawer.transform.position = Magic.GetMeterSpace(Magic.ROTATE_PUZZLE_OFFSET);
          break;
        case "flipTutorial":
          mPuzzleDrawer.transform.position = Magic.GetMeterSpace(Magic.FLIP_PUZZLE_OFFSET);
          break;
        }



      // Aligns StarRoot with the drawer, so the tans reparented to it on completion share the
      // outline's origin.
      StarRoot.transform.position = mPuzzleDrawer.transform.position;


      // Four 50-unit walls sit 0.1 units outside each screen edge. For example, with xMax 1024 the
      // right wall's centre is at 1024 + 25 + 0.1 = 1049.1.
      float boundsThickness = 50f;
      BoxCollider2D rightBounds = GameObject.Find("rightBounds").GetComponent<BoxCollider2D>();
      mExtentsColliders.Add(rightBounds);
      rightBounds.transform.position = new Vector3(tkCam.ScreenExtents.xMax + boundsThickness / 2

 + 0.1f,
        tkCam.ScreenExtents.yMin + screenHeight / 2, 0);
      rightBounds.size = new Vector3(boundsThickness, screenHeight + 1, 100);

      BoxCollider2D leftBounds = GameObject.Find("leftBounds").GetComponent<BoxCollider2D>();
      mExtentsColliders.Add(leftBounds);
      leftBounds.transform.position = new Vector3(tkCam.ScreenExtents.xMin - boundsThickness / 2-0.1f,
        tkCam.ScreenExtents.yMin + screenHeight / 2, 0);
      leftBounds.size = new Vector3(boundsThickness, screenHeight + 1, 100);

      BoxCollider2D bottomBounds = GameObject.Find("bottomBounds").GetComponent<BoxCollider2D>();
      mExtentsColliders.Add(bottomBounds);
      bottomBounds.transform.position 
        = new Vector3(screenWidth / 2.0f + tkCam.ScreenExtents.x,tkCam.ScreenExtents.yMin - boundsThickness / 2-0.1f, 0) + dragHintOffset;
        // The top and bottom walls are two thicknesses wider than the screen, so they overlap the
        // side walls at the corners.
        bottomBounds.size = new Vector3(screenWidth + boundsThickness * 2,boundsThickness, 100);

      BoxCollider2D topBounds = GameObject.Find("topBounds").GetComponent<BoxCollider2D>();
      mExtentsColliders.Add(topBounds);
      topBounds.transform.position = new Vector3(screenWidth / 2.0f + tkCam.ScreenExtents.x,tkCam.ScreenExtents.yMax + boundsThickness / 2+ 0.1f, 0 );
        topBounds.size = new Vector3(screenWidth + boundsThickness * 2, boundsThickness, 100);

      Vector2[] pointVerts;
      // Creates a PuzzlePoint at each scaled, offset vertex and parents it to the drawer, so the
      // points move with it.
      mPuzzle.GetOffsetSizedVertices((Magic.TangramGameplayUnit/Magic.PIXELS_TO_METERS), new Vector2(mPuzzleDrawer.transform.position.x,mPuzzleDrawer.transform.position.y), out pointVerts);
      foreach(Vector2 vertex in pointVerts)
      {
        PuzzlePoint next = (PuzzlePoint)Instantiate(PuzzlePointBase, new Vector3(vertex.x, vertex.y, 0), Quaternion.identity);
        next.transform.parent = mPuzzleDrawer.transform;
        // Puzzles flagged UseSmallPoints shrink each point's collider to 0.1 by 0.1.
        if(mPuzzle.UseSmallPoints)
        {
          next.GetComponent<BoxCollider2D>().size = new Vector2(0.1f,0.1f);
        }
      }

      // Rebuilds the vertices, then copies them out per convex outline. IntersectWithPuzzle tests
      // each tan against these.
      mWorldSpaceOutlines = new Vector2[mPuzzle.ConvexOutlines.Length][];
      mPuzzle.GetOffsetSizedVertices((Magic.TangramGameplayUnit/Magic.PIXELS_TO_METERS), new Vector2(mPuzzleDrawer.transform.position.x,mPuzzleDrawer.transform.position.y), out mWorldSpaceVerts);

      // Both bounds start at 0, so the measured span always includes y = 0 as well as the
      // outline's own range.
      float minY = 0f;
      float maxY = 0f;

      for(int i = 0; i < mPuzzle.ConvexOutlines.Length; i++)
      {
        mWorldSpaceOutlines[i] = new Vector2[mPuzzle.ConvexOutlines[i].Length];
        for(int j = 0; j < mPuzzle.ConvexOutlines[i].Length; j++)
        {
          mWorldSpaceOutlines[i][j] = mWorldSpaceVerts[mPuzzle.ConvexOutlines[i][j]];

          if(mWorldSpaceOutlines[i][j].y > maxY)
          {
            maxY = mWorldSpaceOutlines[i][j].y;
          }

          if(mWorldSpaceOutlines[i][j].y < minY)
          {
            minY = mWorldSpaceOutlines[i][j].y;
          }
        }


      }

      float diff = maxY - minY;

      // The bottom banner is used only when the span is under 6.2 units and ads haven't been
      // turned off. Tutorials and the square puzzle never get it.
      if(diff < 6.2 && !SaveManager.TheSave.GetNoAds() && !mPuzzle.Key.Contains("Tutorial")
        && mPuzzle.Key != Magic.SquarePuzzleKey)
      {
        mShowsBanners = true;
      }


      // The banner is held back when an interstitial was just shown.
      if(BannerAdController.BannerAd != null && mShowsBanners && ! adShown)
        BannerAdController.BannerAd.ShowBanner(BannerAdController.BannerPosition.BottomBanner);


      // Same scale factor as the drawer, so the area is in the same world units as the outlines.
      float puzzleSize = (Magic.TangramGameplayUnit/Magic.PIXELS_TO_METERS);

      mPuzzleArea = puzzleSize*puzzleSize;

      // Tutorial puzzles create a single tan (see CreateTans), so the reference area is cut to an
      // eighth.
      if(mMode == PuzzleMode.Tutorial)
        mPuzzleArea /= 8f;

      // Logs the start of a Normal puzzle; mTimedElapsed is still 0 at this point.
      if(mMode == PuzzleMode.Normal)
      {
        Analytics.CustomEvent("Puzzle",new Dictionary<string,object>{
          {"State","Began"},
          {"Puzzle",mPuzzle.Key},
          {"Time",mTimedElapsed},
        });
      }

     

    }

    // Runs even when no camera was found, and mStarObject is read only after the tans exist.
    CreateTans();
    mStarObject = StarObject.TheStar;
    





  }

  /// <summary>
  /// Re-shows the banner when returning to this scene, if OnStart decided the puzzle uses one, and
  /// shows the hint lightbulb.
  /// </summary>
  public override void OnGainFocus()
  {
    base.OnGainFocus();

    if(BannerAdController.BannerAd != null && mShowsBanners)
    {
      BannerAdController.BannerAd.ShowBanner(BannerAdController.BannerPosition.BottomBanner);
    }

    Lightbulb.SetActive(true);
    
  }

  /// <summary>
  /// Hides the hint lightbulb while another scene has focus.
  /// </summary>
  public override void OnLoseFocus()
  {
    base.OnLoseFocus();
    Lightbulb.SetActive(false);
  }


  /// <summary>
  /// Per-step driver: tutorial fade, hint loading, timer, coverage test, then the completion or
  /// expiry sequence and the delayed pops.
  /// </summary>
  protected override void OnFixedUpdate()
  {
    base.OnFixedUpdate();
    // Retried every step until the named object exists. The drag tutorial flag is set on the
    // manipulator as soon as it is found.
    if(mTanManipulator == null)
    {
      mTanManipulator = GameObject.Find("TanManipulator")?.GetComponent<TanManipulator>();

      if(mTanManipulator != null && mPuzzle.Key == "dragTutorial")
      {
        mTanManipulator.IsDragTutorial = true;
      }


    }

    // In the drag tutorial the outline fades in only once a tan becomes active. Other tutorials
    // fade it in on the first step.
    if(!mTutPuzzleShown && mMode == PuzzleMode.Tutorial && mPuzzle.Key == "dragTutorial")
    {
      foreach(TanPiece tan in mTans)
        if(tan.IsActive)
        {
        mPuzzleDrawer.LerpTo(Color.black, 2f);
        mTutPuzzleShown = true;
        }
    }else
    {
      if(!mTutPuzzleShown && mMode == PuzzleMode.Tutorial)
      {
        mPuzzleDrawer.LerpTo(Color.black, 2f);
        mTutPuzzleShown = true;
      }
    }
    
    // Nothing below runs until the first gesture clears firstGesture. The instant-complete setting
    // skips the wait and shows the outline at once.
    if(firstGesture && ! Magic.PuzzleInstantComplete
      
      )

    {
      return;
    }else
    {
      if(Magic.PuzzleInstantComplete)
      {
        mPuzzleDrawer.LerpTo(Color.black, 0f);
      }
    }

    // Purchased hints for this puzzle are shown once. Array position i is cast straight to
    // Magic.TanIndex, so the saved order must match that enum.
    if(!mHintsInit)
    {
      mHintsInit = true;
      Magic.HintState[] states = SaveManager.TheSave.GetHintStates(mPuzzle.Key);
      if(states != null)
      {
        for(int i = 0; i < states.Length; i++)
        {
          if(states[i] == Magic.HintState.Purchased)
          {
            mPuzzleDrawer.ShowHint((Magic.TanIndex)i, true);
          }
        }
      }
    }



    // The timer counts only between the first gesture and completion.
    if(mStartTimer && ! completionTriggered)
      mTimedElapsed += Time.deltaTime;

    // The countdown display and the expiry check both run every step in timed modes; expiry
    // happens when elapsed time reaches the limit.
    if(mMode == PuzzleMode.Timed_Silver || mMode == PuzzleMode.Timed_Gold)
    {
  
      Countdown.UpdateCountdown(Time.deltaTime);
      if(mTimedElapsed >= mTimedThreshold)
      {
        mTimeExpired = true;
      }
    }

    // Adds up how much of the outline each locked tan covers; unlocked tans don't count.
    float coveredArea = 0f;
    float nonShapeArea = 0f;
    foreach(TanPiece tan in mTans)
    {
      // Caps each tan's counted area at its share of the whole plus 25%. With
      // ComponentSmallTriCount 4 and area 100, the cap is 100 × 4/16 × 1.25 = 31.25. In tutorial
      // mode the cap is the whole area.
      float thisTanArea = mPuzzleArea*(tan.ComponentSmallTriCount/16f) * 1.25f;

      if(mMode == PuzzleMode.Tutorial)
        thisTanArea = mPuzzleArea;
      if(tan.IsLocked)
      {
        float covered = IntersectWithPuzzle(tan);
        // A reading above the cap, or below nonShapeArea (0), is dropped rather than clamped, so
        // that tan adds nothing this step.
        if(covered > thisTanArea 
          || covered < nonShapeArea
          
          ){ 
          continue;
        }

        coveredArea += covered;
      }
    }

    float overlapArea = 0f;
    // The costly pairwise overlap test runs only once raw coverage already passes the completion
    // percent.
    if(coveredArea / mPuzzleArea > Magic.PUZZLE_COMPLETION_PERCENT ||
      Magic.PuzzleInstantComplete)
    {
      // Every ordered pair is visited, so each overlap between two tans is added twice.
      foreach(TanPiece tanA in mTans)
      {
        foreach(TanPiece tanB in mTans)
        {
          if(tanA != tanB)
          {
            float thisIntersect = IntersectTans(tanA,tanB);
            // IntersectTans returns an absolute value, so every result passes this test and is
            // added.
            if(thisIntersect > -0.1f)
            {
              overlapArea += thisIntersect;
            }
          }

        }
      }


      //test intersection of all tans against outline
      float finalCovered = (coveredArea - overlapArea) / mPuzzleArea;

      // Example: area 100, covered 95, and one 1-unit overlap counted twice gives (95 − 2)/100 =
      // 0.93, which is then compared with the completion percent.
      if(finalCovered > Magic.PUZZLE_COMPLETION_PERCENT  ||
        Magic.PuzzleInstantComplete)
      {
        // The adjusted coverage must hold for more than completedThreshold before success
        // triggers. When it fails, the dwell time restarts from 0.
        completedElapsed += Time.deltaTime;
        if(completedElapsed > completedThreshold && !completionTriggered)
        {
          TriggerPuzzleCompletion(CompletionResult.Success);
             
          
          

          // Completed tans become overlay-only and move under StarRoot, so the star handoff later
          // carries them.
          foreach(TanPiece tan in mTans)
          {
            tan.ChangeInteractionState(TanPiece.InteractionState.Overlay);
            mTanManipulator.SetActiveTan(null);
            tan.transform.parent = StarRoot.transform;
          }
        }
      }else
      {
        completedElapsed = 0f;
      }
    }

    // After completion, popElapsed steps through the prep, snap and pop stages. Each stage runs
    // once, guarded by its flag.
    if(completionTriggered)
    {
      popElapsed += Time.deltaTime;

      if(popElapsed > prepThreshold && !prepInitiated)
      {
        prepInitiated = true;
      }

      // At the snap stage, success sends the tans to the mode's layout and saves results; failure
      // drops them.
      if(popElapsed > snapThreshold && !snapInitiated)
      {
        if(mResult == CompletionResult.Success)
        {
          MasterAudio.PlaySoundAndForget("CompletionSound");


          // Tutorial mode has no case here, so its tan is handed to the star without being
          // rearranged.
          switch(mMode)
          {
          case PuzzleMode.Normal:
            TransformStarUltimate();
            AchievementManager.Instance.CheckCurrentStarCountAchievement();
            break;
          case PuzzleMode.Timed_Gold:
            TransformStarUltimate();
            SaveManager.TheSave.SetTimeAttackComplete(mMode, mPuzzle.Key);
            AchievementManager.Instance.CheckTimeAttackAchievement();
            break;
          case PuzzleMode.Timed_Silver:
            // A silver run faster than the gold time also records gold.
            if(mTimedElapsed < Magic.GoldTime)
            {
              SaveManager.TheSave.SetTimeAttackComplete(PuzzleMode.Timed_Gold, mPuzzle.Key);
            }
            SaveManager.TheSave.SetTimeAttackComplete(mMode, mPuzzle.Key);
            AchievementManager.Instance.CheckTimeAttackAchievement();
            TransformStarUltimate();

            break;
          }


          // Runs for every success, after the optional rearrangement.
          mStarObject.HandoffTanStar(StarRoot);
        }
        else if(mResult == CompletionResult.Failure)
        {
          // On failure each tan gets heavy gravity and a random push. The outline and the bounds
          // are destroyed, so the pieces fall off screen, and wasFailure starts the automatic pop.
          foreach(TanPiece tan in mTans)
          {
            tan.GetComponent<Rigidbody2D>().gravityScale = 3f;
            tan.GetComponent<Rigidbody2D>().AddForce(new Vector2(Random.Range(-100,100),Random.Range(-100,100)));
          }


          Destroy(mPuzzleDrawer.gameObject);
          Destroy(GameObject.Find("Bounds"));
          MasterAudio.PlaySoundAndForget("scene_change_failure");
          wasFailure = true;
        }

        snapInitiated = true;


      }

      // From 1.0 s taps and back presses may leave the scene. A success also starts a 0.25 s
      // blackout; a failure skips it.
      if(popElapsed > popToLevelThreshold && !mPopAllowed)
      {
        mPopAllowed = true;
        if(mResult != CompletionResult.Failure)
        {
          FullScreenBlackout.TheBlackerOuter.Blackout(true, 0.25f);
        }

      }



    }else if(mTimeExpired)
    {
      // Reached only while no completion has been triggered. The failure sets completionTriggered,
      // so this branch runs once.
      TriggerPuzzleCompletion(CompletionResult.Failure);

      mExpirationTriggered = true;
    }

    // Counts toward mPopTimerThreshold, which gates leaving by tap or back button.
    if(mPopAllowed)
    {
      mPopTimerElapsed += Time.deltaTime;
    }

    // A failure pops the scene on its own 1.5 s after the snap stage, without waiting for input.
    if(wasFailure)
    {
      mFailPopElapsed += Time.deltaTime;
      if(mFailPopElapsed > mFailPopThreshold)
      {
        SceneManager.Instance.PopScene();
      }
    }

  }

  /// <summary>
  /// Absolute overlap area of two tans' point polygons, so the sign of the intersector's result is
  /// discarded.
  /// </summary>
  public float IntersectTans(TanPiece tpOne, TanPiece tpTwo)
  {
    float toReturn = 0f;

    toReturn = Mathf.Abs((float)PolygonIntersector.intersectionArea(tpOne.Points, tpTwo.Points));

    return toReturn;
  }

  /// <summary>
  /// Sums the signed intersection of one tan with each convex outline. A null tan logs an error and
  /// counts as 0.
  /// </summary>
  public float IntersectWithPuzzle(TanPiece tp)
  {
    float toReturn = 0f;
    if(tp == null)
    {
      Debug.LogError("TanPiece is null.");
      return toReturn;
    }
    Vector2[] tanPoints = tp.Points;

    foreach(Vector2[] ptArray in mWorldSpaceOutlines)
    {
      toReturn += (float)PolygonIntersector.intersectionArea(tanPoints, ptArray);
    }

    return toReturn;
  }

  /// <summary>
  /// Builds the tans. A tutorial key gets one parallelogram; other modes get all seven in the
  /// square layout. The seven are added in the order the layout arrays expect.
  /// </summary>
  protected virtual void CreateTans()
  {
    // Each tutorial variant sets its own PlayMode and flip rule. Only the drag tutorial assigns
    // DragTutorial mode.
    if(mPuzzle.Key == "dragTutorial")
    {
      TanPiece tp = (TanPiece)Instantiate(TanBase, Magic.GetMeterSpace(Magic.DRAG_TAN_OFFSET), Quaternion.identity);
      tp.SetType(TanPiece.TanType.Parallelogram);
      tp.transform.parent = this.transform;

      tp.gameObject.layer = this.gameObject.layer;

      tp.name = "parallelogram";
      tp.TanIndex = Magic.TanIndex.ParallelogramIndex;
      tp.SkinType = SkinManager.SkinType;
      tp.Mode = TanPiece.PlayMode.DragTutorial;
      tp.TutorialMode = true;
      tp.spriteCollection = mSkinCollection;
      mTans.Add(tp);
    }else if(mPuzzle.Key == "rotateTutorial")
    {
      TanPiece tp = (TanPiece)Instantiate(TanBase, Magic.GetMeterSpace(Magic.ROTATE_TAN_OFFSET), Quaternion.identity);
      tp.SetType(TanPiece.TanType.Parallelogram);
      tp.transform.parent = this.transform;
      tp.gameObject.layer = this.gameObject.layer;
      tp.name = "parallelogram";
      tp.Mode = TanPiece.PlayMode.RotateTutorial;
      tp.TutorialMode = true;
      tp.TanIndex = Magic.TanIndex.ParallelogramIndex;
      tp.SkinType = SkinManager.SkinType;
      tp.FlipAllowed = false;
      tp.spriteCollection = mSkinCollection;
      mTans.Add(tp);
    }else if(mPuzzle.Key == "flipTutorial")
    {
      // This position is divided by PIXELS_TO_METERS instead of going through Magic.GetMeterSpace
      // like the other two tutorials.
      TanPiece tp = (TanPiece)Instantiate(TanBase, Magic.FLIP_TAN_OFFSET / Magic.PIXELS_TO_METERS, Quaternion.identity);
      tp.SetType(TanPiece.TanType.Parallelogram);
      tp.transform.parent = this.transform;
      tp.gameObject.layer = this.gameObject.layer;
      tp.name = "parallelogram";
      tp.TutorialMode = true;
      tp.TanIndex = Magic.TanIndex.ParallelogramIndex;
      tp.SkinType = SkinManager.SkinType;
      tp.spriteCollection = mSkinCollection;
      mTans.Add(tp);
    }




    if(mMode != PuzzleMode.Tutorial)
    {
      // PieceRoot is placed at the centroid of the seven starting positions; each tan keeps its
      // own absolute starting position.
      Vector3 average = (1f/7f) 
        * (squareLT1Position + squareLT2Position + squareMTPosition + squareST1Position + squareST2Position + squareSQPosition + squarePAPosition);
      Vector3 translation = squareLT1Position;
      PieceRoot.transform.position = average;
      TanPiece next;

      translation = squareLT1Position;
      next = (TanPiece)Instantiate(TanBase,  translation, Quaternion.identity);
      next.SetType(TanPiece.TanType.LargeTriangle);
      next.transform.parent = PieceRoot.transform;

      next.gameObject.layer = this.gameObject.layer;

      // Only the z rotation is applied; the x and y of the rotation vector are ignored.
      next.RotateTo(squareLT1Rotation.z);

      next.name = "largeTriangleOne";
      next.TanIndex = Magic.TanIndex.LargeOneIndex;
      next.SkinType = SkinManager.SkinType;
      next.spriteCollection = mSkinCollection;
      mTans.Add(next);

      translation = squareLT2Position;
      next = (TanPiece)Instantiate(TanBase,  translation, Quaternion.identity);
      next.SetType(TanPiece.TanType.LargeTriangle);
      next.transform.parent = PieceRoot.transform;

      next.gameObject.layer = this.gameObject.layer;

      next.RotateTo(squareLT2Rotation.z);


      next.name = "largeTriangleTwo";
      next.TanIndex = Magic.TanIndex.LargeTwoIndex;
      next.SkinType = SkinManager.SkinType;
      next.spriteCollection = mSkinCollection;
      mTans.Add(next);

      translation = squareMTPosition;
      next = (TanPiece)Instantiate(TanBase,  translation, Quaternion.identity);
      next.SetType(TanPiece.TanType.MediumTriangle);
      next.transform.parent = PieceRoot.transform;

      next.gameObject.layer = this.gameObject.layer;

      next.RotateTo(squareMTRotation.z);

      next.name = "mediumTriangle";
      next.TanIndex = Magic.TanIndex.MediumIndex;
      next.SkinType = SkinManager.SkinType;
      next.spriteCollection = mSkinCollection;
      mTans.Add(next);

      translation = squareST1Position;
      next = (TanPiece)Instantiate(TanBase, translation, Quaternion.identity);
      next.SetType(TanPiece.TanType.SmallTriangle);
      next.transform.parent = PieceRoot.transform;

      next.gameObject.layer = this.gameObject.layer;

      next.RotateTo(squareST1Rotation.z);

      next.name = "smallTriangleOne";
      next.TanIndex = Magic.TanIndex.SmallOneIndex;
      next.SkinType = SkinManager.SkinType;
      next.spriteCollection = mSkinCollection;
      mTans.Add(next);

      translation = squareST2Position;
      next = (TanPiece)Instantiate(TanBase,  translation, Quaternion.identity);
      next.SetType(TanPiece.TanType.SmallTriangle);
      next.transform.parent = PieceRoot.transform;

      next.gameObject.layer = this.gameObject.layer;

      next.RotateTo(squareST2Rotation.z);

      next.name = "smallTriangleTwo";
      next.TanIndex = Magic.TanIndex.SmallTwoIndex;
      next.SkinType = SkinManager.SkinType;
      next.spriteCollection = mSkinCollection;
      mTans.Add(next);

      translation = squareSQPosition;
      next = (TanPiece)Instantiate(TanBase, translation, Quaternion.identity);
      next.SetType(TanPiece.TanType.Square);
      next.transform.parent = PieceRoot.transform;

      next.gameObject.layer = this.gameObject.layer;

      next.RotateTo(squareSQRotation.z);

      next.name = "square";
      next.TanIndex = Magic.TanIndex.SquareIndex;
      next.SkinType = SkinManager.SkinType;
      next.spriteCollection = mSkinCollection;
      mTans.Add(next);

      translation = squarePAPosition;
      next = (TanPiece)Instantiate(TanBase, translation, Quaternion.identity);
      next.SetType(TanPiece.TanType.Parallelogram);
      next.transform.parent = PieceRoot.transform;

      next.gameObject.layer = this.gameObject.layer;

      next.RotateTo(squarePARotation.z);

      next.name = "parallelogram";
      next.TanIndex = Magic.TanIndex.ParallelogramIndex;
      next.SkinType = SkinManager.SkinType;
      // Players with no stars yet can't flip the parallelogram.
      if(SaveManager.TheSave.GetStarCount() == 0)
        next.FlipAllowed = false;
      next.spriteCollection = mSkinCollection;
      mTans.Add(next);

    }


  }

  /// <summary>
  /// The first gesture of a non-tutorial puzzle starts play. Later gestures either leave a finished
  /// puzzle or pass to the base scene.
  /// </summary>
  public override void HandleGesture(Gesture gesture)
  {
    if(firstGesture && mMode != PuzzleMode.Tutorial)
    {
      if(!Magic.PuzzleInstantComplete)

      {
        // For a player with no stars on the square puzzle, a PlayerPrefs key makes the first-time
        // analytics event fire only once per install.
        if(SaveManager.TheSave.GetStarCount() == 0 && mPuzzle.Key == Magic.SquarePuzzleKey)
        {
          if(!PlayerPrefs.HasKey("HACK_SQUARE_TAPPED"))
          {
            WTF_THIS_IS_A_HACK = true;
            PlayerPrefs.SetString("HACK_SQUARE_TAPPED","SO HACK");
            Analytics.CustomEvent("FirstTimeUser",new Dictionary<string,object>{
              {"Step","SquareTapped"},
            });
          }

        }
        // Set on every first gesture of a non-tutorial puzzle, not only the first-time case above.
        WTF_THIS_IS_A_HACK = true;
        // The touch is converted to world space so the tans can be pushed away from it with force
        // 75.
        mFirstTouchLocation = mCamera.ScreenToWorldPoint(gesture.Position);//screen to world point
        foreach(TanPiece tan in mTans)
        {
          tan.ChangeInteractionState(TanPiece.InteractionState.Touchable);
          tan.ApplyForceFrom(mFirstTouchLocation, 75f);
          // When the puzzle's hints show the parallelogram inverted, OnDoubleTap is called on it
          // to match.
          if(tan.TanIndex == Magic.TanIndex.ParallelogramIndex && mPuzzle.InvertedParallelogramInHints)
          {
            tan.OnDoubleTap(null);
          }

          // The fade and the hint calls below sit inside the per-tan loop, so they repeat once for
          // each tan.
          mPuzzleDrawer.LerpTo(Color.black, 2f);

          if(Magic.ShowAllHints)
          {
            mPuzzleDrawer.ShowHint(Magic.TanIndex.LargeOneIndex, true);
            mPuzzleDrawer.ShowHint(Magic.TanIndex.LargeTwoIndex, true);
            mPuzzleDrawer.ShowHint(Magic.TanIndex.MediumIndex, true);
            mPuzzleDrawer.ShowHint(Magic.TanIndex.SmallOneIndex, true);
            mPuzzleDrawer.ShowHint(Magic.TanIndex.SmallTwoIndex, true);
            mPuzzleDrawer.ShowHint(Magic.TanIndex.SquareIndex, true);
            mPuzzleDrawer.ShowHint(Magic.TanIndex.ParallelogramIndex, true);
          }

      // Players with fewer than three stars get one fixed hint on certain puzzle keys.
      if(SaveManager.TheSave.GetStarCount() < 3)
      {
           if(mPuzzle.Key == "fish018")
          {
            mPuzzleDrawer.ShowHint(Magic.TanIndex.SquareIndex, true);
          }

          if(mPuzzle.Key == "fish006")
          {
            mPuzzleDrawer.ShowHint(Magic.TanIndex.SquareIndex, true);

          }

          if(mPuzzle.Key == "fish017")
          {
            mPuzzleDrawer.ShowHint(Magic.TanIndex.SquareIndex, true);

          }

          if(mPuzzle.Key == "boat001")
          {
            mPuzzleDrawer.ShowHint(Magic.TanIndex.SquareIndex, true);
          }

          if(mPuzzle.Key == "boat004")
          {
            mPuzzleDrawer.ShowHint(Magic.TanIndex.MediumIndex, true);
          }

          if(mPuzzle.Key == "boat003")
          {
            mPuzzleDrawer.ShowHint(Magic.TanIndex.LargeOneIndex, true);
          }

          if(mPuzzle.Key == "boat013")
          {
            mPuzzleDrawer.ShowHint(Magic.TanIndex.ParallelogramIndex, true);
          }
           

        }
        }
        // The timer starts here. With instant complete it never starts, but firstGesture is still
        // cleared.
        mStartTimer = true;
      }

      firstGesture = false;
    }else
    {
      // Tutorials skip the piece scatter; their first gesture only starts the timer and then falls
      // through to the checks below.
      if(mMode == PuzzleMode.Tutorial && firstGesture)
      {
        firstGesture = false;
        mStartTimer = true;
      }
      // Leaving needs both the pop window and the extra delay. Until then taps are swallowed,
      // since they are forwarded only while popping isn't allowed.
      if(mPopAllowed && mPopTimerElapsed > mPopTimerThreshold)
      {
        mStarObject.RemoveStar();
      

        StarCounter.TheStarCounter.TransitionOn();
        if(BannerAdController.BannerAd != null)
        {
          BannerAdController.BannerAd.HideBanner();
        }
        FullScreenBlackout.TheBlackerOuter.Blackout(false, 0.25f);
        if(mPopTo != null)
        {
          SceneManager.Instance.PopTo(mPopTo);
        }else
        {
          SceneManager.Instance.PopScene();
        }
      }else if(!mPopAllowed)
        base.HandleGesture(gesture);
    }
  }

  /// <summary>
  /// Sends each tan to its place in the mode's finished shape and enlarges the drawer ten times
  /// over one second. Only the Normal and timed modes call it, so a layout array is always chosen.
  /// </summary>
  protected void TransformStarUltimate()
  {
    Vector3[] arrayTransform = null;
    if(mMode == PuzzleMode.Normal)
    {

      StarObject.TheStar.ShrinkToMiddle = false;
      arrayTransform = starPosition;
    }else if(mMode == PuzzleMode.Timed_Gold)
    {
      StarObject.TheStar.ShrinkToMiddle = true;
      arrayTransform = turtlePosition;
    }
    else if(mMode == PuzzleMode.Timed_Silver)
    {
      StarObject.TheStar.ShrinkToMiddle = true;
      if(mTimedElapsed < Magic.GoldTime)
      {
        arrayTransform = turtlePosition;
      }
      else
      {
        arrayTransform = rabbitPosition;
      }
    }


    // Centroid of the seven target positions, taken from the even entries of the array.
    Vector3 average = (1f/7f) * (arrayTransform[0] + arrayTransform[2] + arrayTransform[4] + arrayTransform[6]
      + arrayTransform[8] + arrayTransform[10] + arrayTransform[12]);
    Vector3 translation = arrayTransform[0] - average;

    if(BannerAdController.BannerAd != null)
    {
      BannerAdController.BannerAd.HideBanner();
    }

    for(int i = 0; i < mTans.Count; i++)
    {
      mTans[i].GetComponent<Rigidbody2D>().velocity = Vector2.zero;
      // Subtracting the centroid here and adding it back below cancel out, so each tan's target is
      // exactly its stored position.
      translation = arrayTransform[i * 2] - average;

      //special case
      if(mMode == PuzzleMode.Timed_Silver || mMode == PuzzleMode.Timed_Gold)
      {
        // In the animal layouts the seventh tan, the parallelogram, is marked to be flipped.
        if(i == 6)
        {
          mTans[i].ShouldBeFlipped = true;
        }
      }
      mTans[i].TranslateTowards(translation + average);
      mTans[i].RotateTowards(arrayTransform[i * 2 + 1].z);
    }

    ((ScaleLerp)mPuzzleDrawer.GetComponent(typeof(ScaleLerp))).LerpScaleTo(new Vector3(10f,10f,1f), 1f);
  }

  /// <summary>
  /// Returns false only while popping is allowed but its delay hasn't passed; otherwise it returns
  /// true. The base handler is called in every case.
  /// </summary>
  public override bool HandleBackButton()
  {
    bool toReturn = true;

    // Leaving before completion counts toward the interstitial and logs a quit with the elapsed
    // time.
    if(!mPuzzleSetComplete)
    {
      InterstitialAdController.InterstitialAd.IncrementEventCounter();
      Analytics.CustomEvent("Puzzle",new Dictionary<string,object>{
        {"State","Quit"},
        {"Puzzle",mPuzzle.Key},
        {"Time",mTimedElapsed},
      });
    }


    Scene first = SceneManager.Instance.GetFirstNonOverlay();
    TutorialLevel tutLevel = first as TutorialLevel;

    // When the underlying scene is a TutorialLevel, the main menu is pushed and the blackout
    // lifted.
    if(tutLevel != null)
    {
      SceneManager.Instance.PushSceneByName("MainMenu", false);
      FullScreenBlackout.TheBlackerOuter.Blackout(false, 0.25f);
    }else
    {
      
      // Same clean-up as a tap on a finished puzzle, without the explicit pop that HandleGesture
      // does.
      if(mPopAllowed && mPopTimerElapsed > mPopTimerThreshold)
      {
        mStarObject.RemoveStar();
      

        StarCounter.TheStarCounter.TransitionOn();
        if(BannerAdController.BannerAd != null)
        {
          BannerAdController.BannerAd.HideBanner();
        }
        FullScreenBlackout.TheBlackerOuter.Blackout(false, 0.25f);
      }else if(mPopAllowed)
      {
        // A back press during the short window before leaving is allowed returns false.
        toReturn = false;
      }
    }
    // Called after the branches above, whatever they chose.
    base.HandleBackButton();
    return toReturn;
  }

  /// <summary>
  /// Records the result, starts the pop sequence, finds the level to return to, and saves results
  /// and analytics. Called once: completionTriggered stops both callers after the first time.
  /// </summary>
  private void TriggerPuzzleCompletion(CompletionResult result)
  {
    mResult = result;
    completionTriggered = true;
    // Remembered so leaving can return straight to the level, when the first non-overlay scene is
    // one.
    Scene first = SceneManager.Instance.GetFirstNonOverlay();
    if(first is Level)
    {
      mPopTo = (Level)first;
    }

    if(mResult == CompletionResult.Success)
    {
      // Checked before SetPuzzleComplete below, so the completion event is logged only for a
      // puzzle's first solve.
      if(!SaveManager.TheSave.GetPuzzleComplete(mPuzzle.Key))
      {
        Analytics.CustomEvent("Puzzle",new Dictionary<string,object>{
          {"State","Complete"},
          {"Puzzle",mPuzzle.Key},
          {"Time",mTimedElapsed},
        });
      }


      InterstitialAdController.InterstitialAd.IncrementEventCounter();
      // Saves the completion with the elapsed time for every successful mode, tutorials included.
      SaveManager.TheSave.SetPuzzleComplete(mPuzzle.Key, mTimedElapsed);

      switch(mMode)
      {
      case PuzzleMode.Normal:
        break;
      case PuzzleMode.Timed_Gold:
        SaveManager.TheSave.SetTimeAttackComplete(mMode, mPuzzle.Key);


        Analytics.CustomEvent("TimeAttack",new Dictionary<string,object>{
          {"Mode","Gold"},
          {"Success",true},
          {"Time",mTimedElapsed},
        });
        break;
      case PuzzleMode.Timed_Silver:
       
        // A silver run faster than the gold time is saved and logged as gold; otherwise it is
        // logged as silver.
        if(mTimedElapsed < Magic.GoldTime)
        {
          SaveManager.TheSave.SetTimeAttackComplete(PuzzleMode.Timed_Gold, mPuzzle.Key);


          Analytics.CustomEvent("TimeAttack",new Dictionary<string,object>{
            {"Mode","Gold"},
            {"Success",true},
            {"Time",mTimedElapsed},
          });
        }else{
          Analytics.CustomEvent("TimeAttack",new Dictionary<string,object>{
            {"Mode","Silver"},
            {"Success",true},
            {"Time",mTimedElapsed},
          });
        }
        break;
      }




      // The level is told about the completion only once per scene, before mPuzzleSetComplete is
      // set below.
      if(mPopTo != null && mPopTo is Level && !mPuzzleSetComplete)
      {
        mPopTo.SetPuzzleComplete(mPuzzle);
      }
          

      
    }else if(mResult == CompletionResult.Failure)
    {
      // Only the timed modes log a failure.
      if(mMode == PuzzleMode.Timed_Gold)
      {
        Analytics.CustomEvent("TimeAttack",new Dictionary<string,object>{
          {"Mode","Gold"},
          {"Success",false},
        });
      }else if(mMode == PuzzleMode.Timed_Silver)
      {
        Analytics.CustomEvent("TimeAttack",new Dictionary<string,object>{
          {"Mode","Silver"},
          {"Success",false},
        });
      }
    }

    // Set for both results, so a later back press skips the quit analytics.
    mPuzzleSetComplete = true;
  }

  private void TriggerPuzzleFailure()
  {
  }

  /// <summary>
  /// Shows the hint for one tan on the drawer and records its use in the save for this puzzle, then
  /// pops the top scene.
  /// </summary>
  public void ShowHint(Magic.TanIndex tanIndex)
    {
    mPuzzleDrawer.ShowHint(tanIndex, true);
    SaveManager.TheSave.UseHint(mPuzzle.Key, tanIndex);
    SceneManager.Instance.PopScene();
    }
}
