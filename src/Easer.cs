/*
 * Easing curves that carry a value from startValue by changeInValue over duration.
 */
using UnityEngine;

public class Easer {
    public static float QuanticEase(float time, float startValue, float changeInValue, float duration)
    {
        // Time is rescaled to the range 0 to 2: the first half speeds up as a cubic curve, and the
        // second half slows down.
        time /= duration / 2.0f;
        if (time < 1.0f)
        {
            return changeInValue / 2 * time * time * time + startValue;
        }
        time -= 2.0f;
        return changeInValue / 2.0f * (time * time * time + 2.0f) + startValue;
    }

    public static float SinusoidalEase(float time, float startValue, float changeInValue, float duration)
    {
        return -changeInValue / 2.0f * (Mathf.Cos(Mathf.PI * time / duration) - 1.0f) + startValue;
    }
}
