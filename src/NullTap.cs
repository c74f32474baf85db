/*
 * Swallows single taps by returning true without calling the base handler.
 */
using UnityEngine;

public class NullTap : SceneObject
{
    public override bool OnSingleTap(Gesture g)
    {
        return true;
    }
}
