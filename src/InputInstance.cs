/*
 * Tracks one pointer or finger: its source, tap count and start time, where it first landed, and
 * its current and previous screen positions. SetNextPosition shifts current to previous and
 * derives the per-call screen delta from the pair.
 */
using UnityEngine;

public class InputInstance
{
	public enum Source
	{
		None,
		LeftMouse,
		RightMouse,
		Touch
	}
	
	private Source mSource;
	private int mID;
	private int mTapCount;

	private Vector2 mScreenDelta;
	private Vector2 mWorldDelta;

	/// <summary>
	/// Set by the first SetNextPosition only; GestureMaker.EndInput measures tap distance from it.
	/// </summary>
	private Vector2 mBeganAtScreen;
	
	//zero is the current, 1 is last
	private Vector2[] mCurrentAndLastScreenPositions = new Vector2[2];
	private Vector2[] mCurrentAndLastWorldPositions = new Vector2[2];

	private bool mHasInitialInput = false;
	
	private float mStartTime;

	/// <summary>
	/// The start time is stamped at construction, before any position is set.
	/// </summary>
	public InputInstance(int id, tk2dCamera camera, Source source)
	{
		mID = id;
		mStartTime = Time.time;
		mSource = source;
	}

	public Source InputSource
	{
		get { return mSource; }
	}
	public int ID
	{
		get { return mID; }
	}
	public int TapCount
	{
		get { return mTapCount; }
	}
	public Vector2 ScreenPosition
	{
		get{ return mCurrentAndLastScreenPositions[0]; }
	}
	public Vector2 LastScreenPosition
	{
		get{ return mCurrentAndLastScreenPositions[1]; }
	}
	public Vector2 ScreenDelta
	{
		get{ return mScreenDelta; }
	}
	public Vector2 WorldDelta
	{
		get{ return mWorldDelta; }
	}
	public Vector2 BeganAtScreen
	{
		get { return mBeganAtScreen; }
	}

	public float StartTime
	{
		get { return mStartTime; }
	}

	public void SetNextPosition(Vector2 position)
	{
		//shift all ideas down
		mCurrentAndLastScreenPositions[1] = mCurrentAndLastScreenPositions[0];
		mCurrentAndLastScreenPositions[0] = position;

		mScreenDelta = mCurrentAndLastScreenPositions[0] - mCurrentAndLastScreenPositions[1];

		// On the first position there is no real previous point, so the delta is forced to zero
		// instead of the jump from the default (0,0). LastScreenPosition still reads (0,0) until
		// the next call.
		if(!mHasInitialInput)
		{
			mBeganAtScreen = position;
			mScreenDelta = mWorldDelta = Vector2.zero;
			mHasInitialInput = true;
		}
	}
	
	
	public void SetTapCount(int taps)
	{
		mTapCount = taps;
	}

}
