/*
 * Runs a timed linear scale animation on localScale, in the same way PositionLerp moves position.
 * Each frame it steps by elapsed time over duration, and snaps to the target at the end or when
 * the duration is zero.
 */
using UnityEngine;
public class ScaleLerp : MonoBehaviour
{
    [HideInInspector]private float mScaleLerpElapsedTime;
    [HideInInspector]private float mScaleLerpTime = 0f;
    [HideInInspector]private tk2dSprite mSprite;
    
    private Vector3 mCurrentScale = Vector3.one;
    private Vector3 mNextScale = Vector3.one;
    private Vector3 mStartScale = Vector3.one;

    void Start()
    {
    }

    void Update()
    {   
        // scaleLerp
        if (mCurrentScale != mNextScale)
        {
            mScaleLerpElapsedTime += Time.deltaTime;
            if (mScaleLerpTime != 0f && mScaleLerpElapsedTime < mScaleLerpTime)
            {
                float s = mScaleLerpElapsedTime/mScaleLerpTime;
                mCurrentScale = Vector3.Lerp(mStartScale, mNextScale, s);
            }
            else
            {
                mCurrentScale = mNextScale;
            }
            transform.localScale = mCurrentScale;
        }
    }

    public void LerpScaleTo(Vector3 lerpTo, float time)
    {
        mScaleLerpElapsedTime = 0f;
        // Starts from the last scale this component set, not from transform.localScale. Until the
        // first lerp that is Vector3.one, so scale changes made elsewhere are ignored as the
        // starting point.
        mStartScale = mCurrentScale;
        mNextScale = lerpTo;
        mScaleLerpTime = time;
    }
}
