/*
 * Drives one tangram piece in a 2D physics puzzle: a base piece plus a drag variant that neither
 * flips nor rotates and a rotate variant that does not flip. OnStart sizes the piece, picks its
 * sprite and spawns child magnet points whose contacts decide whether the piece counts as entered.
 * Input callbacks and the manipulator feed pending rotation, position, flip and state requests,
 * which OnFixedUpdate applies to the Rigidbody2D each physics step. Interaction, display and
 * entered states each keep a current and a next value, and OnFixedUpdate turns pending display and
 * entered changes into colour, mass, layer and joint changes.
 */
using UnityEngine;
using System.Collections.Generic;
using DarkTonic.MasterAudio;

public class DragTanPiece : TanPiece
{
    /// <summary>
    /// An empty override, so double taps and the programmatic flips that TranslateTowards requests
    /// never flip a drag piece.
    /// </summary>
    public override void OnDoubleTap(Gesture g)
    {
    }

    /// <summary>
    /// An empty override, so snapping to an absolute angle leaves a drag piece's rigidbody rotation
    /// untouched.
    /// </summary>
    public override void RotateTo(float rotation)
    {
      //no rotations
    }
}

public class RotateTanPiece : TanPiece
{
    /// <summary>
    /// An empty override, so a rotate piece is never flipped, whether by tap or by
    /// TranslateTowards.
    /// </summary>
    public override void OnDoubleTap(Gesture g)
    {
    }
}

public class TanPiece : SceneObject
{

    //-------------------------- enums -----------------------------------

    public enum TanType
    {
        LargeTriangle,
        MediumTriangle,
        SmallTriangle,
        Square,
        Parallelogram,
    }

    public enum PlayMode
    {
        Normal,
        DragTutorial,
        RotateTutorial
    }

    /// <summary>
    /// Declared here, and mCleanliness holds a value, but nothing in this class reads or sets it.
    /// </summary>
    enum Cleanliness
    {
        Clean,
        Dirty,
        PositionDirty
    }

    public enum TanState
    {
        Base,
        Inactive,
        Active,
        Transforming,
        Locked,
        StarForm,
        Count
    }

    public enum InteractionState
    {
        None,
        Untouchable,            //No Joints
        Touchable,
        Touched,
        Overlay
    }

    public enum EnteredState
    {
        None,
        Unentered,
        Entered
    }

    public enum DisplayState
    {
        None,
        Untouched,
        Touched,
        Begin,
        Dirty,
        Glow
    }

    const float JOINT_SWITCH_TIME = 0.5f;

    //-------------------------- variables -----------------------------------
    PlayMode mPlayMode;

    /// <summary>
    /// The live interaction state; ChangeInteractionState assigns it on every call, including when
    /// the value is unchanged.
    /// </summary>
    public InteractionState mInteractionState;
    DisplayState mDisplayState;
    EnteredState mEnteredState;

    /// <summary>
    /// Pending states: interaction and display code set these, and OnFixedUpdate compares them with
    /// the current values and applies display changes before entered changes.
    /// </summary>
    public InteractionState mNextInteractionState = InteractionState.Untouchable;
    DisplayState mNextDisplayState = DisplayState.Untouched;
    EnteredState mNextEnteredState = EnteredState.Unentered;

    List<Joint2D> mLockJoints = new List<Joint2D>(5);

    /// <summary>
    /// Area of the piece measured in small triangles; OnStart sets 4 for a large triangle, 2 for
    /// the medium triangle, square and parallelogram, and keeps 1 for a small triangle.
    /// </summary>
    public float ComponentSmallTriCount = 1.0f;

    /// <summary>
    /// Target pose for the drag path: Translate and RotateBy accumulate into these, and
    /// OnFixedUpdate moves the rigidbody to them while the piece is Touched.
    /// </summary>
    float mDesiredRotation;
    Vector2 mDesiredPosition;

    /// <summary>
    /// Flip animation state: mStartScale is where the current lerp began, mNextScale its goal, and
    /// mCurrentScale the value last written to localScale.
    /// </summary>
    Vector3 mCurrentScale = Vector3.one;
    Vector3 mNextScale = Vector3.one;
    Vector3 mStartScale = Vector3.one;

    ScaleLerp mScaleLerp;

    public tk2dSpriteCollectionData spriteCollection;
    public TanPoint magnetBase;

    TanManipulator mTanManipulator;

    ColorLerp mColorLerp;
    ColorLerp mInactiveColorLerp;

    float mScaleLerpElapsedTime;
    float mScaleLerpTime;
    ActiveCircle mActiveCircle;

    /// <summary>
    /// Cleared when a flip starts and set again once the scale lerp reaches its goal, so a second
    /// flip cannot begin mid-animation.
    /// </summary>
    public bool FlipAllowed = true;
    public bool TutorialMode;
    public bool RotateToAllowed = true;
    public Transform Centroid;

    Cleanliness mCleanliness;

    /// <summary>
    /// Sprite names: the classic list is indexed by TanType (five shapes), the textured list by
    /// TanIndex (seven pieces).
    /// </summary>
    string[] ClassicTanPath = { "LargeTriangle", "MediumTriangle", "SmallTriangle", "Square", "Parallelogram" };
    string[] TexturedTanPath = { "LargeTriangleTwo", "LargeTriangleOne", "MediumTriangle", "SmallTriangleTwo", "SmallTriangleOne", "Square", "Parallelogram" };
    TanType mType;
    public Magic.TanIndex TanIndex;

    public TanSkinManager.SkinTypes SkinType = TanSkinManager.SkinTypes.Classic;

    /// <summary>
    /// Magnet point offsets in tangram units, one row per TanIndex; CreateMagnetPoints scales each
    /// by TangramGameplayUnit / PIXELS_TO_METERS and adds the piece's position.
    /// </summary>
    Vector3[][] magnetPoints =
    {
        new Vector3[]{    // 0
            new Vector3(0.25f, 0, 0),
            new Vector3(0,     0.25f, 0),
            new Vector3(-0.25f, 0.5f, 0),
            new Vector3(-0.25f, 0, 0),
            new Vector3(-0.25f, -0.5f, 0),
            new Vector3(0, -0.25f, 0),
        },
        new Vector3[]{    // 1
            new Vector3(0.25f, 0, 0),
            new Vector3(0,     0.25f, 0),
            new Vector3(-0.25f, 0.5f, 0),
            new Vector3(-0.25f, 0, 0),
            new Vector3(-0.25f, -0.5f, 0),
            new Vector3(0, -0.25f, 0),
        },
        new Vector3[]{    // 2                        
            new Vector3(-0.1767f, 0.3535f, 0),
            new Vector3(0.1767f, 0, 0),
            new Vector3(-0.1767f, -0.3535f, 0),
            new Vector3(-0.1767f, 0, 0),
        }, 
        new Vector3[]{    // 3
            new Vector3(0.125f, 0, 0),
            new Vector3(-0.125f,     0.25f, 0),
            new Vector3(-0.125f, -0.25f, 0),
        },
        new Vector3[]{    // 4
            new Vector3(0.125f, 0, 0),
            new Vector3(-0.125f,     0.25f, 0),
            new Vector3(-0.125f, -0.25f, 0),
        },
        new Vector3[]{    // 5
            new Vector3(0.25f, 0, 0),
            new Vector3(0,     0.25f, 0),
            new Vector3(-0.25f, 0, 0),
            new Vector3(0, -0.25f, 0),
        }, 
        new Vector3[]{    // 6            
            new Vector3(-0.125f, 0.125f, 0),
            new Vector3(0.375f, 0.125f, 0),
            new Vector3(0.125f, -0.125f, 0),
            new Vector3(-0.375f, -0.125f, 0),
        }
    };

    /// <summary>
    /// The row of magnetPoints chosen for this piece, and the spawned TanPoint children in the same
    /// order; the entered check counts how many of mPoints report a collision.
    /// </summary>
    Vector3[] mMagnetPoints;
    List<TanPoint> mPoints = new List<TanPoint>();

    /// <summary>
    /// Target used by SetDesiredPosition and OnInputEnded; the two springs below drive the
    /// automatic rotation and translation that run while input is off.
    /// </summary>
    Spring mSpring = new Spring();
    Vector3 mIdealPositionOffset = Vector3.zero;
    Vector3 mTranslation = Vector3.zero;

    Spring mRotateTowards = new Spring();
    Spring mTranslateTowards = new Spring();

    tk2dSprite mSprite;

    float mTargetRotation = 0.0f;

    tk2dCamera mCamera;

    /// <summary>
    /// True only while the player is holding or manipulating this piece.
    /// </summary>
    public bool IsActive
    {
        get
        {
            return mInteractionState == InteractionState.Touched;
        }
    }

    /// <summary>
    /// True while enough magnet points touch something for the piece to count as entered.
    /// </summary>
    public bool IsLocked
    {
        get
        {
            return mEnteredState == EnteredState.Entered;
        }
    }

    /// <summary>
    /// A negative x scale is how a flip is stored, so this reads the live transform, including
    /// partway through a flip lerp.
    /// </summary>
    public bool Flipped
    {
        get
        {
            return transform.localScale.x < 0;
        }
    }

    /// <summary>
    /// Tutorial modes only ever remove freedoms; setting Normal restores none of the flags the
    /// tutorial modes clear.
    /// </summary>
    public PlayMode Mode
    {
        set
        {
            mPlayMode = value;

            if (mPlayMode == PlayMode.DragTutorial)
            {
                // Freezing the rigidbody's angle stops physics contacts from spinning the piece
                // during the drag tutorial.
                GetComponent<Rigidbody2D>().fixedAngle = true;
                RotateToAllowed = false;
                FlipAllowed = false;
            }
            else if (mPlayMode == PlayMode.RotateTutorial)
            {
                FlipAllowed = false;
            }
        }
    }

    /// <summary>
    /// World positions of the magnet points in creation order, dropping z; this is empty until
    /// OnStart has created the points.
    /// </summary>
    public Vector2[] Points
    {
        get
        {
            Vector2[] retVal = new Vector2[mPoints.Count];
            int iter = 0;
            foreach (TanPoint p in mPoints)
            {
                retVal[iter] = new Vector2(p.transform.position.x, p.transform.position.y);
                iter++;
            }
            return retVal;
        }
    }

    public void SetType(TanType type)
    {
        mType = type;
    }

    protected override void OnOnEnable()
    {
        base.OnOnEnable();
    }

    /// <summary>
    /// Setup order matters here: the state change runs while mPoints is still empty, so its joint
    /// loop does nothing, and the magnet points must exist before the pending Begin display state
    /// is first applied.
    /// </summary>
    protected override void OnStart()
    {
        base.OnStart();

        // Small triangles keep the default count of 1, and every other type gets 2.
        if (mType == TanType.LargeTriangle)
        {
            ComponentSmallTriCount = 4.0f;
        }
        else if (mType != TanType.SmallTriangle)
        {
            ComponentSmallTriCount = 2.0f;
        }

        // mInteractionState starts at None, so this always runs the Untouchable branch, turning
        // input off and queuing the Begin display state and the Unentered state.
        ChangeInteractionState(InteractionState.Untouchable);

        mSprite = GetComponent<tk2dSprite>();

        // TanIndex must be a valid row of magnetPoints, or this indexing throws.
        mMagnetPoints = magnetPoints[(int)TanIndex];

        CreateMagnetPoints();

        mSpring.DesiredPosition = transform.position;
        mDesiredPosition = transform.position;
        mDesiredRotation = transform.localRotation.eulerAngles.z;

        GameObject manipulator = GameObject.Find("TanManipulator");

        if (manipulator != null)
        {
            mTanManipulator = manipulator.GetComponent<TanManipulator>();
        }

        if (mTanManipulator == null)
        {
            Debug.Log("failed to find tan manipulator");
        }

        tk2dBaseSprite baseSprite = GetComponent<tk2dBaseSprite>();

        // Classic skins choose the sprite by shape type, so both large triangles share one sprite;
        // textured skins choose by piece index, giving each piece its own.
        if (SkinType == TanSkinManager.SkinTypes.Classic)
        {
            baseSprite.SetSprite(spriteCollection, spriteCollection.GetSpriteIdByName(ClassicTanPath[(int)mType]));
        }
        else
        {
            baseSprite.SetSprite(spriteCollection, spriteCollection.GetSpriteIdByName(TexturedTanPath[(int)TanIndex]));
        }

        mColorLerp = GetComponent<ColorLerp>();
        mScaleLerp = GetComponent<ScaleLerp>();

        // Only a child named InactiveSprite gets the inactive colour lerp; with a textured skin
        // that child is hidden, and mInactiveColorLerp stays null, which the later null checks
        // cover.
        foreach (Transform child in transform)
        {
            if (child.gameObject.name == "InactiveSprite")
            {
                if (SkinType == TanSkinManager.SkinTypes.Classic)
                {
                    mInactiveColorLerp = child.gameObject.GetComponent<ColorLerp>();

                    baseSprite = child.gameObject.GetComponent<tk2dSprite>();
                    baseSprite.SetSprite(spriteCollection, spriteCollection.GetSpriteIdByName("Inactive" + ClassicTanPath[(int)mType]));
                }
                else
                {
                    child.gameObject.SetActive(false);
                }
     
            }
        }

        // A duration of zero sets the colours at once, so the piece starts invisible and its
        // inactive overlay starts in the active colour.
        mColorLerp.LerpColorTo(Color.clear, 0);
        if (mInactiveColorLerp != null)
        {
            mInactiveColorLerp.LerpColorTo(Magic.ACTIVE_COLOR, 0.0f);
        }

        mCamera = tk2dCamera.CameraForLayer(gameObject.layer);
    }

    bool mWasSingleTapped;
    float mTapThreshold = 0.5f;
    float mTapElapsed;

    protected override void OnFixedUpdate()
    {
        base.OnFixedUpdate();

        // A single tap opens a flip window of mTapThreshold seconds of physics time; OnDoubleTap
        // flips only while the window is open.
        if(mWasSingleTapped)
        {
            mTapElapsed += Time.fixedDeltaTime;
            if (mTapElapsed > mTapThreshold)
            {
                mWasSingleTapped = false;
                mTapElapsed = 0;
            }
        }

        // The contact count is taken before the entered check, so the state decision below always
        // uses this step's contacts.
        int collidingPoints = 0;

        //count number of colliding points
        foreach (TanPoint point in mPoints)
        {
            if (point.CollidedWith != null)
            {
                collidingPoints++;
            }
        }
        mCurrentColliding = collidingPoints;

        // The active circle is looked up by name each step until found, and after that it is
        // cached.
        if (mActiveCircle == null)
        {
            GameObject circle = GameObject.Find("ActiveCircle");

            if (circle != null)
            {
                mActiveCircle = circle.GetComponent<ActiveCircle>();
            }
        }

        // Entering and leaving use the same threshold: with 3 points touching the piece becomes
        // Entered, and if contacts fall to 1 it goes back to Unentered on a later step.
        int connectionsNeededToLock = 2;

        //see if enough points are connected, if so, change enteredstate to entered
        if (mEnteredState == EnteredState.Unentered)
        {
            if (mCurrentColliding >= connectionsNeededToLock)
            {
                mNextEnteredState = EnteredState.Entered;
            }
        }
        else if (mEnteredState == EnteredState.Entered)
        {

            if (mCurrentColliding < connectionsNeededToLock)
            {
                mNextEnteredState = EnteredState.Unentered;
            }
        }

        // Pending display changes apply before entered changes, and each is applied only when it
        // differs from the current value.
        if (mNextDisplayState != mDisplayState)
        {
            ChangeDisplayState(mNextDisplayState);
            mDisplayState = mNextDisplayState;
        }
        if (mNextEnteredState != mEnteredState)
        {
            ChangeEnteredState();
            mEnteredState = mNextEnteredState;
        }

        if (mUsesInput == true)
        {
            //position and rotation test

            if (mInteractionState == InteractionState.Touched)
            {
                if (mRotationDirty == true)
                {
                    GetComponent<Rigidbody2D>().MoveRotation(mDesiredRotation);
                    mRotationDirty = false;
                }

                if (mTranslationDirty == true)
                {
                    GetComponent<Rigidbody2D>().MovePosition(mDesiredPosition);
                    mTranslationWasDirty = true;
                    // The angle stays frozen while a drag is moving the body, so collisions during
                    // the drag do not turn the piece.
                    GetComponent<Rigidbody2D>().fixedAngle = true;
                }
            }

            // Translate sets mTranslationDirty, and it is cleared at the end of every step, so the
            // first step with no new translation after a drag counts as release and unfreezes the
            // angle.
            if ( mTranslationDirty == false && mTranslationWasDirty == true)
            {
                //player has let go
                mTranslationWasDirty = false;
            
                GetComponent<Rigidbody2D>().fixedAngle = false;
            }
            mTranslationDirty = false;

            // With rotation disabled, the transform rotation is reset to identity on every input
            // step.
            if (RotateToAllowed == false)
            {
                transform.rotation = new Quaternion(0, 0, 0, 1);
            }
        }

        // Scale lerp for flips: going from x 1 to -1 over 0.25 s, at 0.125 s elapsed perc is 0.5
        // and x is 0; once elapsed reaches the duration, the goal is set exactly and flipping is
        // allowed again.
        if (mCurrentScale != mNextScale && mSprite != null)
        {
            mScaleLerpElapsedTime += Time.deltaTime;

            if (mScaleLerpTime != 0.0f && mScaleLerpElapsedTime < mScaleLerpTime)
            {
                float perc = mScaleLerpElapsedTime / mScaleLerpTime;
                mCurrentScale = Vector3.Lerp(mStartScale, mNextScale,perc);
            }
            else
            {
                mCurrentScale = mNextScale;
                FlipAllowed = true;
            }

            transform.localScale = mCurrentScale;

            // The active circle copies the piece's scale so it mirrors the flip with it.
            if (mActiveCircle != null)
            {
                mActiveCircle.transform.localScale = mCurrentScale;
            }

        }

        // Automatic moves from RotateTowards and TranslateTowards run only while input is off, and
        // each stops once the pose is close to the spring's target.
        if (mUsesInput == false)
        {
            if (mSpringRotation)
            {
                GetComponent<Rigidbody2D>().WakeUp();
                
                float previousPosition = mRotateTowards.GetNextPosition(new Vector3(transform.localRotation.eulerAngles.z, 0, 0)).x;

                GetComponent<Rigidbody2D>().MoveRotation(mRotateTowards.GetNextPosition(new Vector3(transform.localRotation.eulerAngles.z, 0, 0)).x);

                // Rotation counts as arrived when the spring's next angle is within 0.1 degrees of
                // the target on either side.
                if (previousPosition - 0.1 < mRotateTowards.DesiredPosition.x )
                {
                    if (previousPosition + .1f > mRotateTowards.DesiredPosition.x )
                    {
                        mSpringRotation = false;
                    }
                }
            }

            if (mSpringTranslation)
            {
                GetComponent<Rigidbody2D>().WakeUp();
                GetComponent<Rigidbody2D>().MovePosition(mTranslateTowards.GetNextPosition(transform.position));
                // Translation counts as arrived only when x and y are both within 0.001 of the
                // target.
                if (transform.position.x - 0.001f < mTranslateTowards.DesiredPosition.x )
                {
                    if (transform.position.x + .001f > mTranslateTowards.DesiredPosition.x )
                    {
                        if (transform.position.y - 0.001f < mTranslateTowards.DesiredPosition.y )
                        {
                            if (transform.position.y + .001f > mTranslateTowards.DesiredPosition.y )
                            {
                                mSpringTranslation = false;
                            }
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Builds the magnet points and places the Centroid at their average; must run after
    /// mMagnetPoints is chosen, and Centroid must be assigned.
    /// </summary>
    void CreateMagnetPoints()
    {
        for (int i = 0; i < mMagnetPoints.Length; i++)
        {
            // Each point is placed in world space, offset times the unit factor plus the piece
            // position, and is then parented so it moves with the piece.
            TanPoint point = GameObject.Instantiate(magnetBase,
           mMagnetPoints[i] * (Magic.TangramGameplayUnit / Magic.PIXELS_TO_METERS) + transform.position,
           Quaternion.identity) as TanPoint;

            point.transform.parent = transform;

            mPoints.Add(point);
        }

        Vector3 centroidAccumulator = Vector3.zero;

        for (int i = 0; i < mMagnetPoints.Length; i++)
        {
            // For the medium piece the point at index 3 is left out of the centroid, so with four
            // points three are averaged, matching the divisor below.
            if (i == 3 && TanIndex == Magic.TanIndex.MediumIndex)
            {
                continue;
            }

            centroidAccumulator += mPoints[i].transform.position;
        }

        if(TanIndex == Magic.TanIndex.MediumIndex)
        {
                centroidAccumulator /= mMagnetPoints.Length - 1;
        }
        else
        {
            centroidAccumulator /= mMagnetPoints.Length;
        }

        // Z is cleared so the centroid lies on the gameplay plane, whatever the piece's depth
        // offset.
        centroidAccumulator.z = 0;

        Centroid.transform.position = centroidAccumulator;
    }

    // -------------------------------------- public functions -------------------------------------

    public void Translate(Vector3 translation)
    {
        // The whole step is undone if it would leave the camera extents, with no clamping: with
        // xMax 10, a desired x of 9.5 and a step of 1 gives 10.5, so x stays 9.5.
        if (translation != Vector3.zero)
        {
            mDesiredPosition = mDesiredPosition + (Vector2)translation;

            //constrain by camera height
            if (mDesiredPosition.x < mCamera.ScreenExtents.xMin || 
                mDesiredPosition.x > mCamera.ScreenExtents.xMax || 
                mDesiredPosition.y < mCamera.ScreenExtents.yMin ||
                mDesiredPosition.y > mCamera.ScreenExtents.yMax)
            {
                mDesiredPosition = mDesiredPosition - (Vector2)translation;
            }

  
            // Set even when the step was undone, so the current step still treats the piece as
            // being dragged.
            mTranslationDirty = true;
        }
    }

    /// <summary>
    /// Sets the rigidbody position directly, bypassing the drag path and the camera-bounds check.
    /// </summary>
    public void TranslateTo(Vector2 position)
    {
        GetComponent<Rigidbody2D>().WakeUp();
        GetComponent<Rigidbody2D>().position = position;
    }

    public virtual void RotateTo(float rotation)
    {
        GetComponent<Rigidbody2D>().WakeUp();
        GetComponent<Rigidbody2D>().rotation = rotation;
    }

    /// <summary>
    /// Starts the rotation spring towards an angle in degrees; only x of the target is read when
    /// moving, and the move runs only while mUsesInput is false.
    /// </summary>
    public virtual void RotateTowards(float towards)
    {
        mSpringRotation = true;
        mRotateTowards.DesiredPosition = new Vector3(towards,towards,towards);
        mRotateTowards.Stiffness = 4500;
    }

    /// <summary>
    /// Before starting the spring move, a flip is requested whenever the current flip differs from
    /// ShouldBeFlipped; a null gesture skips the overlay and tap-window checks, but FlipAllowed
    /// must still be true.
    /// </summary>
    public virtual void TranslateTowards(Vector2 position)
    {
                if (Flipped == true && ShouldBeFlipped == false)
                {
                    OnDoubleTap(null);
                }
                else if (Flipped == false && ShouldBeFlipped == true)
                {
                    OnDoubleTap(null);

                }

        mSpringTranslation = true;
        mTranslateTowards.DesiredPosition = position;
        mTranslateTowards.Stiffness = 7500;
    }

    /// <summary>
    /// Rotation requests add up until the next physics step applies them, so two calls of 15 before
    /// a step turn the piece by 30.
    /// </summary>
    public virtual void RotateBy(float rotateBy)
    {
        if (RotateToAllowed == true)
        {
            mDesiredRotation += rotateBy;
            mRotationDirty = true;
        }
    }

    void OnCollisionEnter2D(Collision2D coll)
    {
    }

    bool mWasDragging;
    bool mTranslationWasDirty;
    float mJointSwitchElapsed;
    int mCurrentColliding;
    bool mRotationDirty;
    bool mTranslationDirty;
    bool mScaleDirty;
    bool mTranslating;
    bool mRotating;

    bool mShouldAttachToPuzzle;

    public bool mSpringRotation;
    public bool mSpringTranslation;
    public bool ShouldBeFlipped;

    Vector3 translationAccumulator = Vector2.zero;

    /// <summary>
    /// Copying the rigidbody pose into the desired pose when a touch begins means the first drag
    /// step starts from where the piece is, not from an old target.
    /// </summary>
    public override void OnBeginInput(Vector2 position)
    {
        base.OnBeginInput(position);

        if (mInteractionState != InteractionState.Overlay)
        {
            mDesiredRotation = GetComponent<Rigidbody2D>().rotation;
            mDesiredPosition = GetComponent<Rigidbody2D>().position;


            // Touches inside the manipulator's circle leave the active piece unchanged, so the
            // circle's own controls can act on the current piece.
            if (mTanManipulator.InsideCircle(position) == false)
            {
                mTanManipulator.SetActiveTan(this);
            }
        }
    }

    /// <summary>
    /// Always reports the tap as handled, even in Overlay, where it neither selects the piece nor
    /// opens the flip window.
    /// </summary>
    public override bool OnSingleTap(Gesture g)
    {
        base.OnSingleTap(g);

        if (mInteractionState != InteractionState.Overlay)
        {
            mTanManipulator.SetActiveTan(this);

            mWasSingleTapped = true;
        }

        return true; 
    }

    public override void OnDoubleTap(Gesture g)
    {
        base.OnDoubleTap(g);

        // A null gesture marks a programmatic flip and bypasses both the overlay check and the
        // need for a recent single tap.
        if (mInteractionState != InteractionState.Overlay || g == null)
        {
            if (FlipAllowed == true)
            {
                if(mWasSingleTapped == true || g == null)
                {
                    // Only x is negated, so a flip mirrors the piece horizontally; the lerp starts
                    // from the last written scale and lasts 0.25 s.
                    mNextScale = new Vector3(transform.localScale.x * -1, transform.localScale.y, transform.localScale.z);
                    mScaleLerpElapsedTime = 0;

                    mScaleLerpElapsedTime = 0;
                    mStartScale = mCurrentScale;
                    mScaleLerpTime = 0.25f;
                    FlipAllowed = false;
                    mWasSingleTapped = false;
                    mTapElapsed = 0;
                }
            }
        }
    }

    /// <summary>
    /// True while the player drives the piece; false switches OnFixedUpdate to the automatic spring
    /// moves.
    /// </summary>
    public bool mUsesInput;

    /// <summary>
    /// On release the spring target moves to the current position and linear velocity is zeroed, so
    /// the piece does not drift after being let go.
    /// </summary>
    public override void OnInputEnded(Gesture g)
    {
        base.OnInputEnded(g);
        if (mInteractionState != InteractionState.Overlay)
        {
            if (mInteractionState == InteractionState.Touched)
            {
                mShouldAttachToPuzzle = true;
            }
           

            mSpring.DesiredPosition = transform.position;
            this.GetComponent<Rigidbody2D>().velocity = Vector2.zero; 
        }
    }

    Vector2 mForceToApply = Vector2.zero;
    bool mApplyForce = false;

    /// <summary>
    /// Pushes the piece directly away from a point, with force equal to forceAmount: from a tan at
    /// (3, 4) and a force at the origin with amount 10, the force is (6, 8).
    /// </summary>
    public void ApplyForceFrom(Vector2 forcePosition, float forceAmount)
    {
        Vector2 direction = (Vector2)transform.position - forcePosition;
        direction.Normalize();
        direction *= forceAmount;

        this.GetComponent<Rigidbody2D>().AddForce(direction);
    }

    //----------------------------------- accessors and mutators -------------------------------------------

    public void SetDesiredPosition(Vector3 value)
    {
        mSpring.DesiredPosition = value;
    }

    /// <summary>
    /// Applies the visual and physical look of a display state, with colour lerps, depth offsets
    /// and mass; the None state and any state not listed leave everything unchanged.
    /// </summary>
    void ChangeDisplayState(DisplayState nextState)
    {
        switch (nextState)
        {
            case DisplayState.Untouched:

                if (SkinType == TanSkinManager.SkinTypes.Classic)
                {
                    mColorLerp.LerpColorTo(Color.clear, Magic.TAN_LERP_DEACTIVATE_TIME);
                }
                else
                {
                    mColorLerp.LerpColorTo(new Color(0.8f, 0.8f, 0.8f, 0.9f), Magic.TAN_LERP_DEACTIVATE_TIME);
                }

                if (mInactiveColorLerp != null)
                {
                    mInactiveColorLerp.LerpColorTo(Magic.INACTIVE_COLOR, Magic.TAN_LERP_DEACTIVATE_TIME);
                }

                // Untouched and Touched move the piece 1 unit nearer in z, and Dirty moves it 1
                // unit back, so how often each runs affects the depth.
                transform.position = new Vector3(transform.position.x,transform.position.y,transform.position.z - 1.0f);

                // Untouched pieces are very light (0.1) and Touched pieces very heavy (100), so a
                // held piece pushes resting pieces aside rather than the reverse.
                GetComponent<Rigidbody2D>().mass = 0.1f;
                break;

            case DisplayState.Touched:
                mColorLerp.LerpColorTo(Magic.ACTIVE_COLOR, Magic.TAN_LERP_ACTIVATE_TIME);

                transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.z - 1.0f);

                GetComponent<Rigidbody2D>().mass = 100f;
                break;

            case DisplayState.Begin:
                mColorLerp.LerpColorTo(Magic.ACTIVE_COLOR, Magic.TAN_LERP_DEACTIVATE_TIME);
                break;

            // Glow whitens the main sprite and fades out the inactive overlay.
            case DisplayState.Glow:
                mColorLerp.LerpColorTo(Color.white, Magic.TAN_LERP_ACTIVATE_TIME);
                if (mInactiveColorLerp != null)
                {
                    mInactiveColorLerp.LerpColorTo(Color.clear, Magic.TAN_LERP_DEACTIVATE_TIME);
                }
                break;

            case DisplayState.Dirty:
                // Dirty dims the piece, and classic skins become mostly transparent at alpha 0.25.
                Color inactiveColor = new Color(.8f, .8f, 1.0f, 0.8f);

                if (SkinType == TanSkinManager.SkinTypes.Classic)
                {
                    mColorLerp.LerpColorTo(new Color(1, 1, 1, 0.25f), Magic.TAN_LERP_ACTIVATE_TIME);
                }
                else
                {
                    mColorLerp.LerpColorTo(new Color(0.7f, 0.7f, 0.7f, 0.8f), Magic.TAN_LERP_ACTIVATE_TIME);
                }

                if (mInactiveColorLerp != null)
                {
                    mInactiveColorLerp.LerpColorTo(inactiveColor, Magic.TAN_LERP_DEACTIVATE_TIME);
                }
                transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.z + 1);
                break;
        }

        mDisplayState = mNextDisplayState;
    }

    /// <summary>
    /// The branch runs only when the state changes, but the field is assigned after every call; the
    /// Touchable and Touched branches set mUsesInput to true, and Untouchable and Overlay set it to
    /// false.
    /// </summary>
    public void ChangeInteractionState(InteractionState nextState)
    {
        if (nextState != mInteractionState)
        {
            switch (nextState)
            {
                case InteractionState.Touchable:

                    // Same two-contact threshold as the entered check in OnFixedUpdate, counted
                    // again here from current contacts.
                    int collidingPoints = 0;
                    foreach (TanPoint point in mPoints)
                    {
                        if (point.CollidedWith != null)
                        {
                            collidingPoints++;
                        }
                    }

                    int connectionsNeededToLock = 2;

                    // Coming from Untouchable, or with fewer than two contacts, the piece is set
                    // loose with joints off and low drag; with more than two it is treated as
                    // locked; with exactly two contacts from another state, physics and layers
                    // stay as they were.
                    if (collidingPoints < connectionsNeededToLock || mInteractionState == InteractionState.Untouchable)
                    {
                        foreach (TanPoint point in mPoints)
                        {
                            point.EnableInstantJoint(false);
                            point.gameObject.layer = Magic.DEFAULT_LAYER;
                        }
                        GetComponent<Rigidbody2D>().drag = 2f;
                        GetComponent<Rigidbody2D>().angularDrag = 2f;
                        gameObject.layer = Magic.TAN_INACTIVE_LAYER;
                    }
                    else if (collidingPoints > connectionsNeededToLock)
                    {
                        GetComponent<Rigidbody2D>().gravityScale = 0.0f;
                        GetComponent<Rigidbody2D>().drag = Magic.TAN_HIGH_DRAG;
                        GetComponent<Rigidbody2D>().angularDrag = Magic.TAN_HIGH_DRAG;
                        gameObject.layer = Magic.TAN_LOCKED_LAYER;
                    }

                    // An entered piece shows as Dirty rather than Untouched once released, and
                    // either way it is put at the inactive depth.
                    if (mEnteredState == EnteredState.Entered)
                    {
                        mNextDisplayState = DisplayState.Dirty;
                    }
                    else
                    {
                        mNextDisplayState = DisplayState.Untouched;
                    }

                    transform.position = new Vector3(transform.position.x, transform.position.y, Magic.TAN_INACTIVE_Z);

                    mUsesInput = true;
                    break;

                case InteractionState.Touched:

                    mUsesInput = true;

                    // Picking up a piece plays a sound and switches off gravity and sets high
                    // drag, so it stays where the drag puts it.
                    MasterAudio.PlaySoundAndForget("pickUpTan");

                    GetComponent<Rigidbody2D>().gravityScale = 0.0f;
                    GetComponent<Rigidbody2D>().drag = Magic.TAN_HIGH_DRAG;
                    GetComponent<Rigidbody2D>().angularDrag = Magic.TAN_HIGH_DRAG;
                    gameObject.layer = Magic.TAN_ACTIVE_LAYER;

                    // Magnet points move to their own layer while the piece is held.
                    foreach (TanPoint point in mPoints)
                    {
                        point.gameObject.layer = Magic.TAN_POINTS_LAYER;
                    }

                    transform.position = new Vector3(transform.position.x, transform.position.y, Magic.TAN_ACTIVE_Z);

                    mNextDisplayState = DisplayState.Touched;
                    break;

                case InteractionState.Untouchable:

                    // Untouchable and Overlay destroy every joint and turn input off, and both
                    // reset the entered state to Unentered.
                    gameObject.layer = Magic.TAN_LOCKED_LAYER;
                    mNextDisplayState = DisplayState.Begin;
                    mNextEnteredState = EnteredState.Unentered;

                    foreach (TanPoint pt in mPoints)
                    {
                        pt.EnableInstantJoint(false);
                        pt.DestroyJoints();
                    }
                    mUsesInput = false;
                    break;

                case InteractionState.Overlay:
                    mColorLerp.LerpColorTo(Color.yellow, 1.0f);
                    gameObject.layer = Magic.TAN_STAR_LAYER;
                    mNextDisplayState = DisplayState.Glow;
                    mNextEnteredState = EnteredState.Unentered;

                    // Passing true includes inactive children, so hidden children also move to the
                    // star layer.
                    foreach(Transform child in gameObject.GetComponentsInChildren<Transform>(true))
                    {
                        child.gameObject.layer = Magic.TAN_STAR_LAYER;
                    }

                    foreach (TanPoint pt in mPoints)
                    {
                        pt.EnableInstantJoint(false);
                        pt.DestroyJoints();
                    }

                    mUsesInput = false;

                    break;
            }
        }

        mInteractionState = nextState;
    }

    /// <summary>
    /// Applies the physics of the pending entered state: entering gives mass 5, no gravity and live
    /// joints on each point, and leaving gives mass 0.1 and destroys each point's joints.
    /// </summary>
    void ChangeEnteredState()
    {
        switch (mNextEnteredState)
        {
            case EnteredState.Entered:

                GetComponent<Rigidbody2D>().gravityScale = 0.0f;
                GetComponent<Rigidbody2D>().mass = 5.0f;

                foreach (TanPoint point in mPoints)
                {
                    point.EnableInstantJoint(true);
                }
                break;

            case EnteredState.Unentered:
                GetComponent<Rigidbody2D>().mass = 0.1f;
                foreach (TanPoint point in mPoints)
                {
                    point.EnableInstantJoint(false);
                    point.DestroyJoints();
                }
                break;

        }

        mEnteredState = mNextEnteredState;

    }

}
