/*
 * Fades a tk2dSprite's color toward a target over a set time and writes the result to the sprite
 * each frame. LerpColorTo starts a new fade from whatever color is current at that moment.
 */
using UnityEngine;

public class ColorLerp : MonoBehaviour
{
    private Color mCurrentColor = Color.white;
    private Color mNextColor = Color.white;
    private Color mStartColor = Color.white;
    private float mColorLerpElapsedTime = 0.0f;
    private float mColorLerpTime = 0.0f;
    private tk2dSprite mSprite;

    public Color CurrentColor
    {
        get { return mCurrentColor; }
    }

	// Start
	void Start ()
    {
        mSprite = GetComponent<tk2dSprite>();
	}
	
	// Update is called once per frame
	void Update ()
    {
        if (mCurrentColor != mNextColor && mSprite != null)
        {
            mColorLerpElapsedTime += Time.deltaTime;
            // With a 2 s fade, 0.5 s elapsed gives lerpParam 0.25; once the elapsed time reaches
            // the fade time, the target color is applied exactly.
            if (mColorLerpTime != 0.0f && mColorLerpElapsedTime < mColorLerpTime)
            {
                float lerpParam = mColorLerpElapsedTime / mColorLerpTime;
                mCurrentColor = Color.Lerp(mStartColor, mNextColor, lerpParam);
            }
            else
            {
                mCurrentColor = mNextColor;
            }
        }
        // This runs even with no fade in progress, so any color set on the sprite elsewhere is
        // replaced by mCurrentColor on the next frame.
        mSprite.color = mCurrentColor;
	}

    public void LerpColorTo(Color lerpTo, float time)
    {
        mColorLerpElapsedTime = 0.0f;
        mStartColor = mCurrentColor;
        mNextColor = lerpTo;
        mColorLerpTime = time;
        // A zero time makes the change instant, and Update then just applies it.
        if (time == 0.0f)
        {
            mCurrentColor = lerpTo;
            mStartColor = lerpTo;
        }
    }
}
