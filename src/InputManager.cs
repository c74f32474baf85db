/*
 * Lazily created singleton that polls Unity touch input each frame. It keeps a Gesture for the
 * first finger and, while a second finger is down, another one for it, linked through
 * SecondGesture. UpdateInput returns the first finger's gesture. One-frame flags such as Beginning
 * and Tap are cleared at the start of the next poll, so each lasts one frame. A gesture flagged
 * Ending is returned on that frame; on the next poll it is released and null is returned.
 * GetMouseInput builds a similar gesture from the left mouse button.
 */
using System.Collections.Generic;
using UnityEngine;

public class InputManager
{

	private static volatile InputManager instance;
	private float mCurrentTapTime = 0.0f;

	private List<int> clearList = new List<int>();

	private tk2dCamera mWorldCamera;

	private bool tap_timer_expired = true;
	private bool mRightMouseDown = false;
	private bool mLeftMouseDown = false;

	private Vector2 mTapStartedAt = Vector2.zero;
	
	private Vector2 mLastMousePosition = Vector2.zero;
	
	private GestureMaker mCurrentMouseGesture = new GestureMaker();

	private Gesture mFirstTouch = null;
	private Gesture mSecondTouch = null;
	private Gesture mMouseGesture = null;

	private int LEFT_CLICK_ID = -2;
	private int RIGHT_CLICK_ID = -3;
	
	private float mTappedAt = 0.0f;
	private bool mNoInput = true;
	private Vector2 firstPosition = Vector2.zero;
	private Touch secondTouch;

	protected InputManager()
	{	
		// Stops Unity from synthesizing mouse events from touches, so a touch is not also seen as
		// a mouse press.
		Input.simulateMouseWithTouches = false;
	}

	private static object syncRoot = new Object();

	/// <summary>
	/// Double-checked locking: the volatile field plus the lock create a single instance even if
	/// first reached from several threads.
	/// </summary>
	public static InputManager Instance
	{
		get
		{
			if(instance == null)
			{
				lock (syncRoot)
				{
					if(instance == null)
					{
						instance = new InputManager();
					}
				}
			}
			
			return instance;
		}
	}

	/// <summary>
	/// Returns null when GetTouchInput finds no active touch or has just released an ended gesture.
	/// </summary>
	public Gesture UpdateInput()
	{
		Gesture newGesture = null;
		bool hasInput = false;

		hasInput = GetTouchInput();
		
		if(hasInput)
		{
			mNoInput = false;
			newGesture = mFirstTouch;
		}
		else
		{
			mNoInput = true;
		}
		
		return newGesture;
	}

	private bool GetMouseInput()
	{
		if(mMouseGesture != null)
		{
			// An ended mouse gesture is dropped one poll after Ending was set; otherwise one-frame
			// flags are cleared before this frame's flags are added.
			if(mMouseGesture.Is(Gesture.Type.Ending))
			{
				mMouseGesture = null;
			}
			else
			{
				mMouseGesture.ConsumeGesture(Gesture.Type.Beginning | Gesture.Type.Pan | Gesture.Type.DoubleTap | Gesture.Type.Tap);
				
			}
		}
		
	    if(mMouseGesture != null)
		{
			if(!Input.GetMouseButton(0))
			{
				//check gesture
				Vector2 p = firstPosition - mMouseGesture.Position;
				Vector2 sp = new Vector2(Mathf.Abs(p.x), Mathf.Abs(p.y));
				// A tap needs the release to be within 10/PIXELS_TO_METERS of the press point on
				// each axis.
				if(sp.x < 10.0f/Magic.PIXELS_TO_METERS && sp.y < 10.0f/Magic.PIXELS_TO_METERS)
				{
					if(Time.time - mTappedAt <= Magic.TAP_TIMEOUT)
					{
						mMouseGesture.AddGesture(Gesture.Type.DoubleTap);
						mTappedAt = 0.0f;
					}
					else if(Time.time - mMouseGesture.StartTime <= Magic.TAP_TIMEOUT)
					{
						mMouseGesture.AddGesture(Gesture.Type.Tap);
						mTappedAt = Time.time;
					}
				}

				mMouseGesture.AddGesture(Gesture.Type.Ending);			
			}
			else
			{
				mMouseGesture.AddGesture(Gesture.Type.Pan);
				mMouseGesture.SetPositions(Input.mousePosition, (Vector2)Input.mousePosition - mMouseGesture.Position);
			}
		}
		else if(Input.GetMouseButton(0))
		{
			mMouseGesture = new Gesture();
			mMouseGesture.AddGesture(Gesture.Type.Beginning);
			// A fresh Gesture's Position is (0,0), so this first delta is the whole mouse
			// position.
			mMouseGesture.SetPositions(Input.mousePosition, (Vector2)Input.mousePosition - mMouseGesture.Position);
			mMouseGesture.SetStartTime(Time.time);
			firstPosition = Input.mousePosition;
		}
		return (mMouseGesture != null);
	}
	
	private bool GetTouchInput()
	{
		//if the gesture is ending consume it - release the reference to it,
		//allowing it to be cached by the flyweight object (Gesture)!!!!!
		if(mFirstTouch != null)
		{
			if(mFirstTouch.Is(Gesture.Type.Ending))
			{
				// Returning true with mFirstTouch now null makes UpdateInput return null for this
				// frame.
				mSecondTouch = null;
				mFirstTouch.SecondGesture = null;
				mFirstTouch = null;
				return true;
			}
			else
			{
				// Clears every one-frame flag but leaves Ending, so an ending gesture is
				// recognised on the next poll.
				mFirstTouch.ConsumeGesture(Gesture.Type.Beginning | Gesture.Type.Drag | Gesture.Type.DoubleTap | Gesture.Type.Tap | Gesture.Type.Rotate | Gesture.Type.Pan);
			}
		}

		
		bool rotateHack = false;
		if(Input.touchCount > 1)
		{
			// Each touch other than the primary makes a new second gesture. With three or more
			// fingers, the last such touch enumerated is the one kept.
			if(mSecondTouch == null && mFirstTouch != null)
			{
				foreach(Touch t in Input.touches)
				{
					if(t.fingerId != mFirstTouch.ID)
					{
						secondTouch = t;
						mSecondTouch = new Gesture();
						mSecondTouch.AddGesture(Gesture.Type.Beginning);
						mSecondTouch.SetPositions(t.position, Vector2.zero);
						mSecondTouch.SetStartTime(Time.time);
						mSecondTouch.ID = t.fingerId;

						rotateHack = true;

						
					}
				}
			}
			else if(mSecondTouch != null)
			{
				foreach(Touch t in Input.touches)
				{
					if(t.fingerId == mSecondTouch.ID)
					{
						rotateHack = true;
						secondTouch = t;
					}
				}
			}
		}
		// When the tracked second finger lifts, the whole gesture is ended, not just the rotation,
		// so the next touch starts a new gesture.
		if(mSecondTouch != null && !rotateHack)
		{
			mSecondTouch = null;

			mFirstTouch.AddGesture(Gesture.Type.Ending);
			return true;
		}
		
		if(mFirstTouch != null)
		{
			bool found = false;
			if(Input.touchCount > 0)
			{
				foreach(Touch t in Input.touches)
				{
					if(t.fingerId == mFirstTouch.ID)
					{
						found = true;

						if(!rotateHack)
						{
							mFirstTouch.AddGesture(Gesture.Type.Pan);
						}
						else
						{
							// Rotate frames carry the second finger's gesture. Its delta is taken
							// against its previous Position before SetPositions overwrites it.
							mFirstTouch.AddGesture(Gesture.Type.Rotate);
							mFirstTouch.SecondGesture = mSecondTouch;
							mSecondTouch.SetPositions(secondTouch.position, secondTouch.position - mSecondTouch.Position); 
						}


						mFirstTouch.SetPositions(t.position, t.position - mFirstTouch.Position);
					}
				}
			}
			
			//if they started taping - took fingers off - and came back on the screen
			//this was not a nice thing to do
			if(!found && mFirstTouch != null)
			{
				// The finger is gone, so its last known Position is compared with the first press;
				// within 100 units on each axis counts as a tap. A double tap here stamps
				// mTappedAt instead of resetting it, so rapid taps can chain double taps.
				Vector2 p = firstPosition - mFirstTouch.Position;
				Vector2 sp = new Vector2(Mathf.Abs(p.x), Mathf.Abs(p.y));
				if(sp.x < 100.0f && sp.y < 100.0f)
				{
					if(Time.time - mTappedAt <= Magic.TAP_TIMEOUT)
					{
						mFirstTouch.AddGesture(Gesture.Type.DoubleTap);
						mTappedAt = Time.time;
					}
					else if(Time.time - mFirstTouch.StartTime <= Magic.TAP_TIMEOUT)
					{
						mFirstTouch.AddGesture(Gesture.Type.Tap);
						mTappedAt = Time.time;
					}
				}
				
				mFirstTouch.AddGesture(Gesture.Type.Ending);
			}
		}
		else if(Input.touchCount > 0)
		{
			// A new gesture follows touches[0] by its fingerId. The delta against the fresh
			// Gesture's zero Position is the full position, and firstPosition keeps the press
			// point for the tap test.
			Touch t = Input.touches[0];
			
			mFirstTouch = new Gesture();
			mFirstTouch.AddGesture(Gesture.Type.Beginning);
			
			mFirstTouch.SetPositions(t.position, t.position - mFirstTouch.Position);
			mFirstTouch.SetStartTime(Time.time);
			mFirstTouch.ID = t.fingerId;
			
			firstPosition = t.position;
		}
		
		return (mFirstTouch != null);
	}
}
