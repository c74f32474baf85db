/*
 * Base for objects inside a scene that receive gesture callbacks from Scene. Every handler does
 * nothing by default, and the bool ones return false so Scene keeps passing taps and drags to the
 * next hit object.
 */
using UnityEngine;

public class SceneObject : EngineObject
{
	public virtual void OnBeginInput(Vector2 position)
	{
	}

	public virtual bool OnSingleTap(Gesture g)
	{
		return false;
	}

	public virtual void OnDoubleTap(Gesture g)
	{
	}
	
	public virtual bool OnDrag(Vector2 currentPosition, Vector2 delta)
	{
		return false;
	}

	public virtual void OnRotate(Gesture g)
	{
	}

	public virtual void OnInputEnded(Gesture g)
	{
		
	}
	
}
