/*
 * Drives a ColorLerp on the same object back and forth between LerpBottom and LerpTop, with each
 * leg taking LoopTime seconds.
 */
using UnityEngine;

public class ColorLerpLoop : MonoBehaviour
{
    private ColorLerp mColorLerper;
    private bool mLoopUp = false;
    private float mLoopElapsed = 0.0f;
    public float LoopTime = 0.0f;
    public Color LerpTop = new Color(1.0f, 1.0f, 1.0f, 1.0f);
    public Color LerpBottom = new Color(1.0f, 1.0f, 1.0f, 0.0f);
	// Use this for initialization
	void Start ()
    {
        mColorLerper = GetComponent<ColorLerp>();
        // Snapping to the bottom color first makes the first fade start from LerpBottom rather
        // than the sprite's current color.
        mColorLerper.LerpColorTo(LerpBottom, 0.0f);
        mColorLerper.LerpColorTo(LerpTop, LoopTime);
	}
	
	// Update is called once per frame
	void Update ()
    {
        mLoopElapsed += Time.deltaTime;

        if (mLoopElapsed > LoopTime)
        {
            // Start has already begun the upward leg with mLoopUp false, so the first expiry fades
            // down and sets it true for the next upward leg.
            if (mLoopUp)
            {
                mColorLerper.LerpColorTo(LerpTop, LoopTime);
                mLoopUp = false;
            }
            else
            {
                mColorLerper.LerpColorTo(LerpBottom, LoopTime);
                mLoopUp = true;
            }
            mLoopElapsed = 0.0f;
        }
     
	}
}
