/*
 * Holds one gesture's state as a set of type flags together with screen positions, a per-frame
 * delta and a rotation angle. Callers add flags with AddGesture, clear them with ConsumeGesture
 * and test them with Is, so one instance can carry several flags across frames. SetGesture stores
 * the screen-position fields and the angle read by RotateBy. Position, LastPosition and Delta come
 * only from SetPositions.
 */
using UnityEngine;

public class Gesture
{
	private int mID = -1;
	private Vector2 mScreenPosition;
	private Vector2 mLastScreenPosition;
	private Vector2 mScreenDragDistance;
	private Vector2 mDelta;
	private Type mType;
	private Vector2 mPosition;
	private Vector2 mLastPosition;
	private Vector2 mDragDistance;
	private float mRotationAngle;
	/// <summary>
	/// Stays -1 until SetStartTime is called.
	/// </summary>
	private float mStartTime = -1.0f;
	public Gesture SecondGesture;

	public bool HACK_MOUSE_IS_ROTATING; 
	
	public int ID
	{
		get { return mID; }
		set { mID = value; }
	}
	public Vector2 Position { get { return mPosition; } }
	public Vector2 LastPosition { get { return mLastPosition; } }
	public Vector2 Delta { get { return mDelta; } }

	public float RotateBy { get { return mRotationAngle; } }

	public float StartTime { get { return mStartTime; } }

	[System.FlagsAttribute]
	public enum Type
	{
		None = 0,
		Beginning = 1,
		Tap = 2, //use with sets and flags
		DoubleTap = 4,
		Drag = 8,
		Rotate = 16,
		Ending = 32,
		Pan = 64
	};

	/// <summary>
	/// Replaces the whole flag set rather than adding to it, unlike AddGesture.
	/// </summary>
	public void SetGesture(int id, Type type, Vector2 position, Vector2 lastPosition, Vector2 dragDistance, float rotation, float age)
	{
		mType = type;
		mScreenPosition = position;
		mLastScreenPosition = lastPosition;
		mScreenDragDistance = dragDistance;
		mRotationAngle = rotation;
	}

	public void AddGesture(Type type)
	{
		mType = mType | type;
	}

	public void SetPositions(Vector2 position, Vector2 delta)
	{
		mPosition = position;
		// The previous position is derived rather than stored; e.g. position (10,5) with delta
		// (2,1) gives LastPosition (8,4).
		mLastPosition = position - delta;
		mDelta = delta;
	}

	public void ConsumeGesture(Type type)
	{
		mType = mType & ~type;
	}

	public bool Is(Type gt)
	{
		// True only if every bit of gt is set, so Is(Tap | Drag) needs both flags, and Is(None) is
		// always true.
		return ((mType & gt) == gt);
	}

	public void SetStartTime(float startTime)
	{
		mStartTime = startTime;
	}

}
