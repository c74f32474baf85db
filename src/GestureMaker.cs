/*
 * Tracks up to two active inputs by ID and collects tap, double-tap, begin and end events as they
 * are reported. Each GetNextGesture call turns those events into one Gesture flag set. Positions
 * come from the input in slot 0. A rotate flag is added for right mouse or for exactly two
 * touches. Inputs ended by EndInput are removed only after GetNextGesture has built its gesture,
 * so the ending gesture still reads them. Events are cleared on every call, and the same Gesture
 * object is overwritten and returned each time.
 */
using System.Collections.Generic;
using UnityEngine;

public class GestureMaker
{
	[System.FlagsAttribute]
	public enum GestureEvent
	{
		None			= 0,
		Tap				= 1 << 1,
		DoubleTap		= 1 << 2,
		Beginning		= 1 << 3,
		Ending			= 1 << 4,
	}

	public enum Source
	{
		Mouse,
		Touch
	}

	private enum InputIndex
	{
		Zero			= 0,
		One				= 1
	};

	private List<InputInstance> mInputs = new List<InputInstance>();
	/// <summary>
	/// All live inputs by ID; mInputInstances holds at most two of them, and slot 0 is the one
	/// whose position the gesture reports.
	/// </summary>
	private Dictionary<int, InputInstance> mInputMap = new Dictionary<int, InputInstance>();
	private InputInstance[] mInputInstances = new InputInstance[2];
	/// <summary>
	/// Time of the last single tap, used to promote a quick following tap to a double tap; reset to
	/// 0 after a double tap.
	/// </summary>
	private float mTappedAt;
	private List<int> mIdsToRemove = new List<int>();
	/// <summary>
	/// Rotation pivot, fixed when a rotate begins and reused on later frames until the next
	/// Beginning.
	/// </summary>
	private Vector2 mGestureMidpoint = Vector2.zero;


	private Vector2 lastRotatePoint = Vector2.zero;
	
	public GestureEvent mEvents;
	
	private tk2dCamera mCamera;

	/// <summary>
	/// Single instance reused by every GetNextGesture call, so a caller holding it sees it
	/// overwritten on the next call.
	/// </summary>
	private Gesture mGesture = new Gesture();

	public void SetCamera(tk2dCamera camera)
	{
		mCamera = camera;
	}

	public void AddInput(InputInstance ii)
	{
		// A duplicate ID replaces the mapped instance; the slot array is only updated below when a
		// slot is free.
		if(mInputMap.ContainsKey(ii.ID))
		{
			Debug.Log("ERROR : Key is already contained in input map");
			mInputMap.Remove(ii.ID);
		}
		mInputMap.Add(ii.ID, ii);
		mEvents |= GestureEvent.Beginning;
		
		// A third simultaneous input is mapped but gets no slot until RemoveInput frees one.
		if(mInputInstances[0] == null)
		{
			mInputInstances[0] = ii;
		}
		else if(mInputInstances[1] == null)
		{
			mInputInstances[1] = ii;
		}
	}

	public void UpdatePosition(int id, Vector2 position, tk2dCamera camera)
	{
		// Positions for IDs that were never added or are already removed are ignored.
		if(mInputMap.ContainsKey(id))
		{
			mInputMap[id].SetNextPosition(position);
		}

	}

	public void UpdateTaps(int id, int taps)
	{
		// Unlike UpdatePosition, an unknown id makes the dictionary indexer throw
		// KeyNotFoundException.
		mInputMap[id].SetTapCount(taps);
	}

	public void EndInput(int id)
	{
		InputInstance ii = null;
		if(mInputMap.ContainsKey(id))
		{
			ii = mInputMap[id];
			// Distance from where the input first landed; under 20 screen units the release counts
			// as a tap candidate.
			Vector2 sp = ii.ScreenPosition - ii.BeganAtScreen;
			sp = new Vector2(Mathf.Abs(sp.x), Mathf.Abs(sp.y));
			if(sp.magnitude < 20.0f)
			{
				// A release within TAP_TIMEOUT of the last tap is a double tap, and mTappedAt is
				// reset so a third tap starts fresh. Otherwise, a press shorter than TAP_TIMEOUT
				// is a single tap.
				if(Time.time - mTappedAt <= Magic.TAP_TIMEOUT)
				{
					mEvents |= GestureEvent.DoubleTap;
					mTappedAt = 0.0f;
				}
				else if(Time.time - ii.StartTime <= Magic.TAP_TIMEOUT)
				{
					mEvents |= GestureEvent.Tap;
					mTappedAt = Time.time;
				}
			}
			mEvents |= GestureEvent.Ending;
			// Removal waits for GetNextGesture so the Ending gesture can still read this input's
			// position.
			mIdsToRemove.Add(id);
		}
	}
	
	/// <summary>
	/// Removing slot 0 moves slot 1 down, so the remaining finger becomes the primary input; an
	/// emptied slot 1 takes a finger that is only in the map.
	/// </summary>
	private void RemoveInput(int id)
	{
		if(mInputInstances[0] != null && mInputInstances[0].ID == id)
		{
			mInputInstances[0] = mInputInstances[1];
			mInputInstances[1] = null;
		}
		else if(mInputInstances[1] != null && mInputInstances[1].ID == id)
		{
			mInputInstances[1] = null;
		}
		
		mInputMap.Remove(id);
		// Refills an empty slot 1 from the map; once one candidate is assigned the condition
		// fails, so the first one enumerated wins.
		foreach(InputInstance ii in mInputMap.Values)
		{
			if(mInputInstances[1] == null && ii != mInputInstances[0])
			{
				mInputInstances[1] = ii;
			}
		}
	}

	public Gesture GetNextGesture()
	{
		Gesture.Type gt = Gesture.Type.None;
		float ra = 0.0f;
		Vector2 p = Vector2.zero;
		Vector2 lp = Vector2.zero;

		Vector2 dd = Vector2.zero;
		float age = 0.0f;

		int id = -1;

		bool forward = false;

		// Each event flag maps onto the Gesture type flag of the same name, though the bit values
		// differ between the two enums.
		if((mEvents & GestureEvent.Beginning) == GestureEvent.Beginning)
		{
			gt |= Gesture.Type.Beginning;
		}
		if((mEvents & GestureEvent.Ending) == GestureEvent.Ending)
		{
			gt |= Gesture.Type.Ending;
		}
		if((mEvents & GestureEvent.Tap) == GestureEvent.Tap)
		{
			gt |= Gesture.Type.Tap;
		}
		if((mEvents & GestureEvent.DoubleTap) == GestureEvent.DoubleTap)
		{
			gt |= Gesture.Type.DoubleTap;
		}
		
		//if we do not have input one, then clearly it dons't matter  what we pick
		if(mInputInstances[0] != null)
		{
			//just take input zero; if there is any - we pick up the value that matters at run time
			id = mInputInstances[(int) InputIndex.Zero].ID;
			
			// Left mouse always drags and right mouse always rotates. Touch drags with one mapped
			// input and rotates with exactly two; three or more add neither flag.
			if(mInputInstances[(int) InputIndex.Zero].InputSource == InputInstance.Source.LeftMouse)
			{
				gt |= Gesture.Type.Drag;
			}
			else if(mInputInstances[(int) InputIndex.Zero].InputSource == InputInstance.Source.RightMouse)
			{
				// forward marks mouse rotation: no angle is computed here, and the gesture gets
				// HACK_MOUSE_IS_ROTATING set instead.
				forward = true;
				gt |= Gesture.Type.Rotate;
			}
			else if(mInputInstances[(int) InputIndex.Zero].InputSource == InputInstance.Source.Touch)
			{
				if(mInputMap.Count ==1)
				{
					gt |= Gesture.Type.Drag;
				}
				else if(mInputMap.Count == 2)
				{
					gt |= Gesture.Type.Rotate;
				}
			}
			
			p = mInputInstances[(int) InputIndex.Zero].ScreenPosition;
			lp = mInputInstances[(int) InputIndex.Zero].LastScreenPosition;
			dd = mInputInstances[(int) InputIndex.Zero].ScreenDelta;

			if((gt & Gesture.Type.Rotate) == Gesture.Type.Rotate)
			{
				if(!forward)
				{
					if((gt & Gesture.Type.Beginning) == Gesture.Type.Beginning)
					{
						// The pivot is set on the frame Beginning is raised, which includes the
						// frame AddInput adds the second touch. Later frames rotate about that
						// fixed point even if the fingers drift.
						mGestureMidpoint = ((mInputInstances[0]).ScreenPosition + (mInputInstances[1]).ScreenPosition)*0.5f;
					}

					// Each finger's swept angle about the pivot this frame: Vector2.Angle gives an
					// unsigned 0 to 180 degrees, and GetDirection supplies the sign.
					float direction = GetDirection(mGestureMidpoint, mInputInstances[0].ScreenDelta, mInputInstances[0].ScreenPosition);
					Vector2 a = mInputInstances[0].LastScreenPosition - mGestureMidpoint;
					Vector2 b = mInputInstances[0].ScreenPosition - mGestureMidpoint;
					float theta = Vector2.Angle(b, a);
					float firstAngle = direction * Mathf.Abs(theta);

					direction = GetDirection(mGestureMidpoint, mInputInstances[1].ScreenDelta, mInputInstances[1].ScreenPosition);
					a = mInputInstances[1].LastScreenPosition - mGestureMidpoint;
					b = mInputInstances[1].ScreenPosition - mGestureMidpoint;
					theta = Vector2.Angle(b, a);
					float secondAngle = direction * Mathf.Abs(theta);


					// The finger that turned further decides the rotation; e.g. angles 3 and -1
					// give 3, and on a tie the second finger's value is used.
					if(Mathf.Abs(firstAngle) > Mathf.Abs(secondAngle))
					{
						ra = firstAngle;
					}
					else
					{
						ra = secondAngle;
					}
				}
			}

			age = Time.time - mInputInstances[0].StartTime;
		}

		mGesture.SetGesture(id, gt, p, lp, dd, ra, age);

		if(forward)
		{
			forward = false;
			mGesture.HACK_MOUSE_IS_ROTATING = true;
		}
		else
		{
			mGesture.HACK_MOUSE_IS_ROTATING = false;
		}
		
		// Events and pending removals are cleared only after the gesture is built, so each event
		// is reported in exactly one gesture.
		mEvents = GestureEvent.None;
		foreach(int idToRemove in mIdsToRemove)
		{
			RemoveInput(idToRemove);
		}
		mIdsToRemove.Clear();
		
		return mGesture;
	}
	
	/// <summary>
	/// Returns a signed weight for the turn direction of delta around origin. Each axis's share of
	/// the larger delta component is multiplied by a sign chosen from which side of origin the
	/// position lies on. Example: origin (0,0), position (1,0), delta (0,2) gives c1 0, c2 1, fy 1,
	/// result 1 (counter-clockwise positive). Delta (0,-2) gives -1.
	/// </summary>
	public static float GetDirection(Vector2 origin, Vector2 delta, Vector2 position)
	{
		Vector2 fromO = position - origin;
		
		float c1 = 0.0f;
		float c2 = 0.0f;
		float d;
		
		float ax = Mathf.Abs(delta.x);
		float ay = Mathf.Abs(delta.y);
		
		if(ax > ay)
		{
			d = ax;
		}
		else
		{
			d = ay;
		}
		
		// Guards the division when delta is zero; both weights then stay 0, so the result is 0.
		if(d != 0.0f)
		{
			c1 = Mathf.Abs(ax/d);
			c2 = Mathf.Abs(ay/d);
		}
		
		float fx = 0.0f;
		float fy = 0.0f;
		
		if(fromO.x < 0.0f)
		{
			if(delta.y > 0.0f)
			{
				fy = -1.0f;
			}
			else
			{
				fy = 1.0f;
			}
		}
		else
		{
			if(delta.y > 0.0f)
			{
				fy = 1.0f;
			}
			else
			{
				fy = -1.0f;
			}
		}
		
		if(fromO.y < 0.0f)
		{
			if(delta.x > 0.0f)
			{
				fx = 1.0f;
			}
			else
			{
				fx = -1.0f;
			}
		}
		else
		{
			if(delta.x > 0.0f)
			{
				fx = -1.0f;
			}
			else
			{
				fx = 1.0f;
			}
		}
		
		return c1*fx + c2*fy;
	}
}
