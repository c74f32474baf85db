/*
 * Moves the main menu camera sideways between a title view and the level map. All motion goes
 * through a spring: start-up and input only set its DesiredPosition, and Update replaces the
 * camera position with the spring's next value each frame. LockedOnTitle is the central state: a
 * tap or a sideways drag on the title pans to a chosen level, dragging left past a marker snaps
 * back to the title, and ResetToStart does the same from outside. Leaving the title shows the star
 * counter and colour chooser, and returning hides them.
 */
using UnityEngine;
using DarkTonic.MasterAudio;

public class RootMenuCameraController : SceneObject 
{
    public tk2dCamera AttachedTo;

    private Spring mSpring = new Spring();

    public Transform mFirstMenuItem;
    public Transform OceanLevelIcon;
    public GameObject VolumeIcon;
    public GameObject CartIcon;
    public GameObject AchievementIcon;
    public LevelIconController[] mLevelIcons;
    public Transform MinimumPosition;
    public Transform MaximumPosition;

    public Transform LockOntoTitleScreenPoint;

    public bool LockedOnTitle = true;

    /// <summary>
    /// A non-zero offset overrides both where the camera opens and where a title tap goes; it is
    /// copied from the shared Magic value at Start and by SetOffset.
    /// </summary>
    public Vector3 mOffset = Magic.MainMenuOffset;

    private float width;

    /// <summary>
    /// After returning to the title, taps cannot leave it again until more than 0.55 seconds of
    /// frame time has passed.
    /// </summary>
    private float mResetThreshold = .55f;
    private float mResetElapsed;
    private bool mResetting;
    private bool mProgressing;
    private bool mTutorialComplete;

    private GameObject mRatePopUp;
    private ChooseTanMaster mChooseTan;
    private bool mIgnoreDrag;

    /// <summary>
    /// After a rightward swipe leaves the title, drag events are discarded until their summed frame
    /// times exceed 0.2 seconds; the time only grows while drag events keep arriving.
    /// </summary>
    private float ignoreDragThreshold = .2f;
    private float ignoreDragElapsed;

    public Vector3 lastPosition;

	// Use this for initialization
	void Start () 
    {
        mOffset = Magic.MainMenuOffset;
		if (SaveManager.TheSave != null && SaveManager.TheSave.GetPuzzleComplete(Magic.SquarePuzzleKey))
        {
            mTutorialComplete = true;
        }

        mRatePopUp = GameObject.Find("RatePopUp");


        tk2dCamera cam = tk2dCamera.CameraForLayer(gameObject.layer);
        float height = cam.ScreenExtents.yMax - cam.ScreenExtents.yMin;
        // Visible width in world units, used to turn a target x into a camera x.
        width = cam.ScreenExtents.xMax - cam.ScreenExtents.xMin;

        GetComponent<BoxCollider2D>().size = GameObject.Find("SkySprite").GetComponent<BoxCollider2D>().size;

        mChooseTan = GameObject.Find("ChooseTanBase").GetComponent<ChooseTanMaster>();

        // Start opens on the level map instead of the title when an offset is stored or the
        // tutorial just finished; the tutorial case aims at the ocean level icon and clears the
        // flag so it happens once.
        if (mOffset != Vector3.zero || Magic.HACK_tutJustCompleted)
        {
            // follow Color, Tutorial Piece success -> ocean level icon
            if (Magic.HACK_tutJustCompleted)
            {
                mOffset = OceanLevelIcon.transform.position;
                Magic.HACK_tutJustCompleted = false;
            }
            // Camera x = target x - width / 2 - xMin; for example a target of 30 with width 20 and
            // xMin 0 gives 20. The camera's y and z are kept.
            mSpring.DesiredPosition = new Vector3(mOffset.x - width / 2f - AttachedTo.ScreenExtents.xMin, AttachedTo.transform.position.y, AttachedTo.transform.position.z);
            LockedOnTitle = false;
            StarCounter.TheStarCounter.TransitionOn();
            mChooseTan.TransitionOn();
        }
        else
        {
            mSpring.DesiredPosition = AttachedTo.transform.position;
        }
	}

	void Update () 
    {
        AttachedTo.transform.position = mSpring.GetNextPosition(AttachedTo.transform.position);

        // Ends the post-reset window once elapsed time exceeds the threshold.
        if (mResetting)
        {
            mResetElapsed += Time.deltaTime;
            if (mResetElapsed > mResetThreshold)
            {
                mResetting = false;
            }
        }

        // The volume and achievement icons show only while on the title.
        if (LockedOnTitle)
        {
            VolumeIcon.SetActive(true);
            AchievementIcon.SetActive(true);
        }
        else
        {
            VolumeIcon.SetActive(false);
            AchievementIcon.SetActive(false);
        }
	}

    public override bool OnSingleTap(Gesture g)
    {
        base.OnSingleTap(g);
        // While a star blocks input, a tap only removes it and fades the blackout off over 0.25
        // seconds.
        if (StarObject.TheStar.BlockingInput)
        {
            StarObject.TheStar.RemoveStar();
            FullScreenBlackout.TheBlackerOuter.Blackout(false, .25f);
            return true;
        }
        if (LockedOnTitle && ! mResetting)
        {
            mProgressing = true;
            Vector3 destination = Vector3.zero;
            // Needs a save. With no stars the target is the first menu item, with one star the
            // ocean level, otherwise the icon whose scene matches the saved LastLevel, left at
            // zero if none matches; a non-zero offset overrides all of these.
            if (SaveManager.TheSave.GetStarCount() == 0)
            {
                destination = mFirstMenuItem.position;
            }
            else if (SaveManager.TheSave.GetStarCount() == 1)
            {
                destination = OceanLevelIcon.position;
            }
            else if (PlayerPrefs.HasKey("LastLevel"))
            {
                string targetLevelName = PlayerPrefs.GetString("LastLevel");
                for (int i = 0; i < mLevelIcons.Length; i++)
                {
                    if (mLevelIcons[i].SceneToLoadName == targetLevelName)
                    {
                        destination = mLevelIcons[i].transform.position;
                        break;
                    }
                }
            }
            else
            {
                destination = mLevelIcons[1].transform.position;
                destination = OceanLevelIcon.position;
            }
            
            if (mOffset != Vector3.zero)
            {
                destination = mOffset;
            }
            mSpring.DesiredPosition = new Vector3(destination.x - width / 2f - AttachedTo.ScreenExtents.xMin, AttachedTo.transform.position.y, AttachedTo.transform.position.z);

            LockedOnTitle = false;
            StarCounter.TheStarCounter.TransitionOn();
            mChooseTan.TransitionOn();
            DarkTonic.MasterAudio.PlaySoundResult result = DarkTonic.MasterAudio.MasterAudio.PlaySound(Magic.TapSoundGroup);
        }
        return false;
    }

    public override bool OnDrag(Vector2 position, Vector2 delta)
    {
        // No dragging while the rate pop-up is showing.
        if (mRatePopUp != null && mRatePopUp.gameObject.activeInHierarchy)
        {
            return false;
        }
        if (mIgnoreDrag)
        {
            ignoreDragElapsed += Time.deltaTime;
            if (ignoreDragElapsed > ignoreDragThreshold)
            {
                mIgnoreDrag = false;
                ignoreDragElapsed = 0;
            }
            return false;
        }
        if (!LockedOnTitle)
        {
            // Drags are scaled and inverted: a delta of (10, 4) moves the target by (-17.5, -7).
            Vector2 amp = delta * 1.75f;

            Vector3 newDesiredPosition = mSpring.DesiredPosition + new Vector3(-amp.x, - amp.y, 0);

            // Crossing left of the lock marker snaps the target to the minimum x and returns to
            // the title, hiding the counter and chooser.
            if (newDesiredPosition.x < LockOntoTitleScreenPoint.position.x && !LockedOnTitle)
            {
                newDesiredPosition.x = MinimumPosition.position.x;
                LockedOnTitle = true;
                mResetElapsed = 0f;
                mResetting = true;
                StarCounter.TheStarCounter.TransitionOff();
                mChooseTan.TransitionOff();

            }

            // Clamps each axis between the Minimum and Maximum marker positions.
            if (newDesiredPosition.x < MinimumPosition.position.x) newDesiredPosition.x = MinimumPosition.position.x;
            if (newDesiredPosition.y < MinimumPosition.position.y) newDesiredPosition.y = MinimumPosition.position.y;
            if (newDesiredPosition.z < MinimumPosition.position.z) newDesiredPosition.z = MinimumPosition.position.z;

            if (newDesiredPosition.x > MaximumPosition.position.x) newDesiredPosition.x = MaximumPosition.position.x;
            if (newDesiredPosition.y > MaximumPosition.position.y) newDesiredPosition.y = MaximumPosition.position.y;
            if (newDesiredPosition.z > MaximumPosition.position.z) newDesiredPosition.z = MaximumPosition.position.z;


            mSpring.DesiredPosition = newDesiredPosition;
        }
        else if(Mathf.Abs(delta.x) > .1f)
        {
            // On the title a sideways drag of more than 0.1 acts as a tap, and a rightward one
            // also opens the ignore window.
            OnSingleTap(null);
            if (delta.x > 0)
            {
                mIgnoreDrag = true;
            }
        }
        return false;
    }

    public override void OnInputEnded(Gesture g)
    {
        base.OnInputEnded(g);
    }

    public void SetOffset(Vector3 offset)
    {
        // The shared Magic value is written first, so the next Start reads the same offset.
        Magic.MainMenuOffset = offset;
        mOffset = Magic.MainMenuOffset;
    }

    public void ResetToStart()
    {
        // Used by the scene's back button; same effect as dragging past the lock marker, but aimed
        // straight at the minimum marker.
        mSpring.DesiredPosition = MinimumPosition.position;
        LockedOnTitle = true;
        mResetElapsed = 0f;
        mResetting = true;
        StarCounter.TheStarCounter.TransitionOff();
        mChooseTan.TransitionOff();
    }
}
