/*
 * ActiveCircle records whether input is currently held on it. TanManipulator draws a control ring
 * over the tan chosen through SetActiveTan. A touch inside the inner radius pans the tan by drag
 * deltas, and a touch in the band out to the outer radius turns it around its position. A
 * two-finger rotate gesture turns it around the midpoint of the fingers, and a touch outside the
 * ring deselects it. The inner circle, the outer circle and two arrows fade between resting and
 * highlighted alphas to show the mode, and the arrows flip to show the turn direction. The volume
 * of a wind loop follows the average drag speed over the last ten fixed steps.
 */
using UnityEngine;
using DarkTonic.MasterAudio;

/// <summary>
/// mTouched is true from OnBeginInput until OnInputEnded.
/// </summary>
public class ActiveCircle : SceneObject
{
    private bool mTouched = false;

    public bool Touched
    {
        get
        {
            return mTouched;
        }
    }

    public override void OnBeginInput(Vector2 position)
    {
        base.OnBeginInput(position);
        mTouched = true;
    }

    public override void OnInputEnded(Gesture g)
    {
        base.OnInputEnded(g);
        mTouched = false;
    }
}


public class TanManipulator : SceneObject
{
    public tk2dSprite ActiveCircle;
    private Spring mCircleSpring = new Spring();
    /// <summary>
    /// Null means no tan is selected; input then changes no tan, and OnBeginInput does not classify
    /// the touch.
    /// </summary>
    private TanPiece mActiveTan;
    private BoxCollider2D mBoxCollider;
    /// <summary>
    /// The first fixed step with a tan snaps the ring onto it and fades the visuals in; this is not
    /// reset afterwards.
    /// </summary>
    private bool mFirstCircle = true;
    private ColorLerp mInnerColorLerp;
    private ColorLerp mOuterColorLerp;
    private ColorLerp mArrowOneColorLerp;
    private ColorLerp mArrowTwoColorLerp;
    private ScaleLerp mArrowOneTransform;
    private ScaleLerp mArrowTwoTransform;
    private tk2dCamera mCamera;
    public bool IsDragTutorial = false;
    private float tenFrameAverage;
    private int tenFrameCounter;
    private bool mGonnaPan;
    private bool mGonnaRotate;
    /// <summary>
    /// Chooses the turning centre in OnePointRotate: the finger midpoint when true, the tan's
    /// position when false.
    /// </summary>
    private bool twoFingered = false;
    /// <summary>
    /// A 460-pixel diameter converted to world units and halved into the pan radius.
    /// </summary>
    private float panCircleRadius = 460 / Magic.PIXELS_TO_METERS / 2;
    /// <summary>
    /// A 710-pixel diameter halved into the outer radius; a touch between this and the pan radius
    /// means rotate.
    /// </summary>
    private float totalRadius = 710 / Magic.PIXELS_TO_METERS / 2;
    private Vector3 mCurrentVector;
    private float mMaxOuterAlpha = 0.15f;
    private float mMinOuterAlpha = 0.1f;
    private float mMaxInnerAlpha = 0.15f;
    private float mMinInnerAlpha = 0.1f;
    private float mMaxArrowAlpha = 0.35f;
    private float mMinArrowAlpha = 0.15f;
    /// <summary>
    /// The first OnePointRotate call of each gesture only sets this, so its delta is not applied;
    /// OnInputEnded clears it.
    /// </summary>
    private bool mRotating = false;
    /// <summary>
    /// Ring buffer of drag magnitudes, one slot per fixed step, averaged to set the wind volume.
    /// </summary>
    private float[] tenFrames = new float[10];

    protected override void OnStart()
    {
        base.OnStart();

        mCamera = tk2dCamera.CameraForLayer(gameObject.layer);
        // The collider is added at runtime rather than expected on the prefab.
        mBoxCollider = gameObject.AddComponent<BoxCollider2D>();

        //// Great shitty code here.  Doesn't account for resolution changes or anything!

        tk2dCamera camera = tk2dCamera.CameraForLayer(gameObject.layer);
        float height = camera.ScreenExtents.yMax - camera.ScreenExtents.yMin;
        float width = camera.ScreenExtents.xMax - camera.ScreenExtents.xMin;
        // A trigger three times the visible width and height, centred on the screen below.
        mBoxCollider.size = new Vector2(width * 3, height * 3);
        mBoxCollider.isTrigger = true;

        transform.position = new Vector3 (camera.ScreenExtents.xMin + width / 2, camera.ScreenExtents.yMin + height / 2, transform.position.z);
        // All ring visuals start fully transparent. arrowTwo is mirrored on y, and OnePointRotate
        // later flips the pair together.
        ActiveCircle.GetComponent<ColorLerp>().LerpColorTo(Color.clear, 0.0f);

        // GameObject.Find needs active objects with these exact names, or GetComponent is called
        // on null.
        mInnerColorLerp = GameObject.Find("innerCircle").GetComponent<ColorLerp>();
        mInnerColorLerp.LerpColorTo(new Color (1, 1, 1, 0), 0.0f);
        mOuterColorLerp = GameObject.Find("outerCircle").GetComponent<ColorLerp>();
        mOuterColorLerp.LerpColorTo (new Color (1, 1, 1, 0), 0.0f);

        mArrowOneColorLerp = GameObject.Find("arrowOne").GetComponent<ColorLerp>();
        mArrowOneColorLerp.LerpColorTo(new Color (1, 1, 1, 0), 0.0f);
        mArrowTwoColorLerp = GameObject.Find("arrowTwo").GetComponent<ColorLerp>();
        mArrowTwoColorLerp.LerpColorTo(new Color (1, 1, 1, 0), 0.0f);

        mArrowOneTransform = GameObject.Find("arrowOne").GetComponent<ScaleLerp>();
        mArrowTwoTransform = GameObject.Find("arrowTwo").GetComponent<ScaleLerp>();

        mArrowTwoTransform.LerpScaleTo(new Vector3 (1, -1, 1), 0.0f);
    }

    protected override void OnUpdate()
    {
        base.OnUpdate();
        MasterAudio.PlaySoundAndForget("wind_loop");
    }

    protected override void OnFixedUpdate()
    {
        base.OnFixedUpdate();

        // Update amount of wind based on ten frame speed.
        float averageSpeed = 0;
        foreach (float f in tenFrames)
        {
            averageSpeed += f;
        }

        if (averageSpeed != 0)
        {
            // For example, slots holding 0.3 and 0.5 with the rest zero give 0.8 / 10 = 0.08.
            averageSpeed /= tenFrames.Length;
        }

        tenFrameCounter++;
        tenFrameCounter %= tenFrames.Length;
        // Advances the counter and clears the new slot, which OnDrag then fills; several drags in
        // one step overwrite each other, and with no drags the average falls to 0 within ten
        // steps.
        tenFrames[tenFrameCounter] = 0;

        MasterAudio.SetGroupVolume("wind_loop", averageSpeed);

        if (mActiveTan != null)
        {
            mCircleSpring.DesiredPosition = new Vector3(mActiveTan.Centroid.position.x, mActiveTan.Centroid.position.y, Magic.TAN_MANIPULATOR_Z);

            // On the first step the ring snaps to the tan's transform position and fades to the
            // resting alphas.
            if (mFirstCircle)
            {
                mInnerColorLerp.LerpColorTo (new Color (1, 1, 1, mMinInnerAlpha), 1f);
                mOuterColorLerp.LerpColorTo (new Color (1, 1, 1, mMinOuterAlpha), 1f);

                mArrowOneColorLerp.LerpColorTo (new Color (1, 1, 1, mMinArrowAlpha), 1f);
                mArrowTwoColorLerp.LerpColorTo (new Color (1, 1, 1, mMinArrowAlpha), 1f);
                transform.position = new Vector3 (mActiveTan.transform.position.x, mActiveTan.transform.position.y, Magic.TAN_MANIPULATOR_Z);
                mFirstCircle = false;
            }
            else
            {
                transform.position = mCircleSpring.GetNextPosition(transform.position);
                // The ring ends each fixed step exactly on the tan's centroid at the manipulator
                // z.
                transform.position = new Vector3 (mActiveTan.Centroid.position.x, mActiveTan.Centroid.position.y, Magic.TAN_MANIPULATOR_Z);
            }
        }

        // In the drag tutorial the outer ring and arrows are forced clear every step, leaving only
        // the inner circle.
        if (IsDragTutorial)
        {
            mOuterColorLerp.LerpColorTo (Color.clear, 0);
            mArrowOneColorLerp.LerpColorTo (Color.clear, 0);
            mArrowTwoColorLerp.LerpColorTo (Color.clear, 0);
        }
    }

    public override bool OnDrag(Vector2 position, Vector2 delta)
    {
        base.OnDrag(position, delta);

        // update tenframes
        tenFrameCounter %= tenFrames.Length;
        tenFrames[tenFrameCounter] = delta.magnitude;

        if (mActiveTan != null)
        {
            Vector2 angular = mActiveTan.GetComponent<Rigidbody2D>().velocity;
        }

        if (mActiveTan != null)
        {
            if (mGonnaPan)
            {
                // Panning passes the raw drag delta straight to the tan.
                mActiveTan.Translate((Vector3)delta);
            }

            if (mGonnaRotate)
            {
                twoFingered = false;
                // A one-finger drag in the ring turns the tan around its own position.
                OnePointRotate(position, delta);
            }
        }

        return false;
    }

    /// <param name="position">Position.</param>
    public bool InsideCircle(Vector2 position)
    {
        // Because the pan radius is smaller than the outer radius, both branches give true, so the
        // result is distance < totalRadius while a tan is selected.
        bool insideCircle = false;

        if (mActiveTan != null)
        {
            Vector2 rotationCircleCenter = position * 1000;
            Vector2 panCircleCenter = (Vector2)transform.position * 1000;
            float outsideDist = Vector2.Distance(position, (Vector2)transform.position);

            if (outsideDist <= panCircleRadius)
            {
                insideCircle = true;
            }
            else if (outsideDist < totalRadius)
            {
                insideCircle = true;
            }
        }

        return insideCircle;
    }

    /// <summary>
    /// Raises the input event.
    /// </summary>
    /// <param name="position">Position.</param>
    public override void OnBeginInput(Vector2 position)
    {
        base.OnBeginInput(position);

        if (mActiveTan != null)
        {
            // The tan receives the touch before the touch is classified by its distance from the
            // ring centre.
            mActiveTan.OnBeginInput(position);

            float distance = Vector2.Distance(position, (Vector2)transform.position);

            // The mode is fixed for the rest of the gesture: inside the pan radius means pan,
            // inside the outer radius means rotate, and farther out deselects the tan.
            if (distance < panCircleRadius)
            {
                mGonnaPan = true;
                mInnerColorLerp.LerpColorTo(new Color (1, 1, 1, mMaxInnerAlpha), 0.15f);
            }
            else if (distance < totalRadius)
            {
                mGonnaRotate = true;
                mOuterColorLerp.LerpColorTo (new Color (1, 1, 1, mMaxOuterAlpha), 0.15f);
                mArrowOneColorLerp.LerpColorTo(new Color (1, 1, 1, mMaxArrowAlpha), 0.2f);
                mArrowTwoColorLerp.LerpColorTo(new Color (1, 1, 1, mMaxArrowAlpha), 0.2f);
            }
            else
            {
                SetActiveTan(null);
            }
        }
    }

    /// <summary>
    /// A two-finger rotate converts both finger positions to world space. It turns each screen
    /// delta into a world offset by subtracting the world point of the screen origin. The tan is
    /// then turned once per finger around their midpoint, so it turns by the sum of both fingers'
    /// angles.
    /// </summary>
    public override void OnRotate(Gesture g)
    {
        base.OnRotate(g);

        if (mActiveTan != null)
        {
            twoFingered = true;
            mCurrentVector = mCamera.GetComponent<Camera>().ScreenToWorldPoint(g.Position);
            Vector3 gest2 = mCamera.GetComponent<Camera>().ScreenToWorldPoint(g.SecondGesture.Position);
            Vector3 twoFingerMagnitude = ((mCamera.GetComponent<Camera>().ScreenToWorldPoint(g.Delta)) - (mCamera.GetComponent<Camera>().ScreenToWorldPoint(Vector2.zero)));
            Vector3 twoFingerMagnitude2 = (mCamera.GetComponent<Camera>().ScreenToWorldPoint(g.SecondGesture.Delta) - mCamera.GetComponent<Camera>().ScreenToWorldPoint(Vector2.zero));
            twoFingerCenter = (mCurrentVector + gest2) / 2;

            if (mActiveTan != null)
            {
                Vector3 point1 = mCurrentVector - mActiveTan.transform.position;
                Vector3 point2 = gest2 - mActiveTan.transform.position;
                point1.x = Mathf.Abs(point1.x);
                point1.y = Mathf.Abs(point1.y);
                point2.x = Mathf.Abs(point2.x);
                point2.y = Mathf.Abs(point2.y);
            }

            // During a two-finger turn the inner circle rests while the ring and arrows highlight.
            mInnerColorLerp.LerpColorTo (new Color (1, 1, 1, mMinInnerAlpha), 0.15f);
            mOuterColorLerp.LerpColorTo (new Color (1, 1, 1, mMaxOuterAlpha), 0.15f);
            mArrowOneColorLerp.LerpColorTo (new Color (1, 1, 1, mMaxArrowAlpha), 0.2f);
            mArrowTwoColorLerp.LerpColorTo (new Color (1, 1, 1, mMaxArrowAlpha), 0.2f);

            OnePointRotate (mCurrentVector, twoFingerMagnitude);
            OnePointRotate (gest2, twoFingerMagnitude2);
        }
    }

    /// <summary>
    /// Raises the input event.
    /// </summary>
    /// <param name="g">Gesture.</param>
    public override void OnInputEnded(Gesture g)
    {
        base.OnInputEnded(g);

        if (mActiveTan != null)
        {
            mActiveTan.OnInputEnded(g);
        }

        // Clearing mRotating means the next gesture again skips its first delta.
        mRotating = false;
        mGonnaRotate = false;
        mGonnaPan = false;

        if (mActiveTan != null)
        {
            mInnerColorLerp.LerpColorTo(new Color (1, 1, 1, mMinInnerAlpha), 0.15f);
            mOuterColorLerp.LerpColorTo(new Color (1, 1, 1, mMinOuterAlpha), 0.15f);
            mArrowOneColorLerp.LerpColorTo(new Color (1, 1, 1, mMinArrowAlpha), 0.2f);
            mArrowTwoColorLerp.LerpColorTo(new Color (1, 1, 1, mMinArrowAlpha), 0.2f);
        }
    }

    /// <param name="tan">Tan.</param>
    public void SetActiveTan(TanPiece tan)
    {
        if (tan == null)
        {
            ColorLerp circleColorLerp = ActiveCircle.GetComponent<ColorLerp>();
            circleColorLerp.LerpColorTo(new Color (1, 1, 1, 0), 0.1f);
            mInnerColorLerp.LerpColorTo(new Color (1, 1, 1, 0), 0.15f);
            mOuterColorLerp.LerpColorTo(new Color (1, 1, 1, 0), 0.1f);
            mArrowOneColorLerp.LerpColorTo (new Color (1, 1, 1, 0), 0.1f);
            mArrowTwoColorLerp.LerpColorTo (new Color (1, 1, 1, 0), 0.1f);
        }

        if (mActiveTan != tan)
        {
            if (mActiveTan != null)
            {
                mActiveTan.ChangeInteractionState(TanPiece.InteractionState.Touchable);
            }
            else
            {
                // Going from no tan to a tan pre-fades the arrows to their resting alpha.
                mArrowOneColorLerp.LerpColorTo (new Color (1, 1, 1, mMinArrowAlpha), 0.1f);
                mArrowTwoColorLerp.LerpColorTo (new Color (1, 1, 1, mMinArrowAlpha), 0.1f);
            }

            mActiveTan = tan;

            if (mActiveTan != null)
            {
                mActiveTan.ChangeInteractionState(TanPiece.InteractionState.Touched);
                transform.position = new Vector3 (mActiveTan.transform.position.x, mActiveTan.transform.position.y, transform.position.z);
            }
        }
    }

    private void RotateTan()
    {

    }

    private Vector3 twoFingerCenter = Vector3.zero;
    private float distanceMax = 0.25f;

    /// <summary>
    /// Rebuilds the previous pointer position from the delta and takes the unsigned angle the
    /// pointer swept around the centre. GetDirection gives the sign. For example, centre (0,0),
    /// position (1,1) and delta (0,1) give a previous position of (1,0), 45 degrees and direction
    /// 1, so the tan and the ring both turn +45 degrees about z.
    /// </summary>
    private void OnePointRotate (Vector2 position, Vector2 delta)
    {
        if (mRotating)
        {
            if (mActiveTan != null)
            {
                Vector2 rotationCenter = (Vector2)twoFingerCenter;

                if (!twoFingered)
                {
                    rotationCenter = (Vector2)mActiveTan.transform.position;
                }

                Vector2 previousPosition = position - delta;

                float direction = GetDirection(rotationCenter, delta, previousPosition);

                Vector2 a = previousPosition - rotationCenter;
                Vector2 b = position - rotationCenter;
                float angle = Vector2.Angle(a, b);

                angle = direction * Mathf.Abs(angle);

                mActiveTan.RotateBy(angle);
                transform.Rotate(Vector3.forward, angle);

                // A zero direction, which a zero delta gives, leaves the arrows as they are.
                if (direction != 0)
                {
                    int multiplier = 0;
                    if (direction < 0)
                    {
                        multiplier = -1;
                    }
                    else
                    {
                        multiplier = 1;
                    }

                    // The two arrows take opposite y signs, and both flip when the turn direction
                    // changes.
                    mArrowOneTransform.LerpScaleTo (new Vector3 (1, -1 * multiplier, 1), 0.15f);
                    mArrowTwoTransform.LerpScaleTo (new Vector3 (1, 1 * multiplier, 1), 0.15f);
                }
            }
        }
        else
        {
            mRotating = true;
        }
    }

    /// <summary>
    /// Gives the turn sign from which side of the origin the previous position lies on and which
    /// way the delta goes. The larger of the delta's axes gets weight 1 and the other a
    /// proportional weight. Upward motion right of the origin, or leftward motion above it, counts
    /// positive, and the mirrored cases count negative. For example, delta (0,1) at (1,0) gives 1.
    /// The result is not limited to ±1, because both terms can add up to 2 for a diagonal delta.
    /// </summary>
    private float GetDirection(Vector2 origin, Vector2 delta, Vector2 position)
    {
        Vector2 twoFingerVector = position - origin;

        float sinDelta = 0;
        float cosDelta = 0;

        float maxDelta;
        float deltaX = Mathf.Abs(delta.x);
        float deltaY = Mathf.Abs(delta.y);

        if (deltaX > deltaY)
        {
            maxDelta = deltaX;
        }
        else
        {
            maxDelta = deltaY;
        }

        if (maxDelta != 0)
        {
            sinDelta = Mathf.Abs(deltaX / maxDelta);
            cosDelta = Mathf.Abs(deltaY / maxDelta);
        }

        float xDirection = 0;
        float yDirection = 0;

        if (twoFingerVector.x < 0)
        {
            if (delta.y > 0)
            {
                yDirection = -1;
            }
            else
            {
                yDirection = 1;
            }
        }
        else
        {
            if (delta.y > 0)
            {
                yDirection = 1;
            }
            else
            {
                yDirection = -1;
            }
        }

        if (twoFingerVector.y < 0)
        {
            if (delta.x > 0)
            {
                xDirection = 1;
            }
            else
            {
                xDirection = -1;
            }
        }
        else
        {
            if (delta.x > 0)
            {
                xDirection = -1;
            }
            else
            {
                xDirection = 1;
            }
        }

        float direction = xDirection * sinDelta + yDirection * cosDelta;

        return direction;
    }
}
