/*
 * Each frame, moves the transform from the position it had when LerpPositionTo was called toward
 * the target, by elapsed time over duration. When the time runs out or the duration is zero, it
 * snaps to the target. Once there, Update stops writing the position, so other code can move the
 * object freely.
 */
using UnityEngine;
/// <summary>
/// Moves the transform toward a target over a set time. Moves start from transform.position.
/// </summary>
public class PositionLerp : MonoBehaviour
{
    [HideInInspector]private float mPositionLerpElapsedTime;
    [HideInInspector]private float mPositionLerpTime = 0f;
    [HideInInspector]private tk2dSprite mSprite;

    private Vector3 mCurrentPosition = Vector3.one;
    private Vector3 mNextPosition = Vector3.one;
    private Vector3 mStartPosition = Vector3.one;
    void Start()
    {
    }

    void Update()
    {   
        // positionLerp
        if (mCurrentPosition != mNextPosition)
        {
            // Both positions start equal (Vector3.one), so nothing moves until LerpPositionTo is
            // first called.
            mPositionLerpElapsedTime += Time.deltaTime;
            // A zero duration, or time past the end, takes the else branch and snaps, which also
            // avoids dividing by zero.
            if (mPositionLerpTime != 0f && mPositionLerpElapsedTime < mPositionLerpTime)
            {
                float s = mPositionLerpElapsedTime / mPositionLerpTime;
                mCurrentPosition = Vector3.Lerp(mStartPosition, mNextPosition, s);
            }
            else
            {
                mCurrentPosition = mNextPosition;
            }
            // Written every frame while moving. This overrides any other change to the position
            // until the target is reached.
            transform.position = mCurrentPosition;
        }

        
    }

    /// <summary>
    /// Restarts from the transform's actual position, even while a previous move is still running.
    /// </summary>
    public void LerpPositionTo(Vector3 lerpTo, float time)
    {
        mPositionLerpElapsedTime = 0f;
        mStartPosition = transform.position;
        mNextPosition = lerpTo;
        mPositionLerpTime = time;
    }

}
