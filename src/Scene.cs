/*
 * Scene root component that registers itself with SceneManager when enabled and finds its camera
 * by name. It routes gestures to the SceneObjects under it. When asked to destroy itself, it does
 * so over two fixed updates, after a screen capture. HandleGesture raycasts on Beginning to
 * collect the SceneObjects hit under this scene. It then sends tap, double-tap, drag, rotate and
 * end callbacks to that list until Ending clears it.
 */
using UnityEngine;
using System.Collections.Generic;

public class Scene : EngineObject
{
	private bool mHasFocus = false;
	protected GameObject mRoot;
	private string mName;
	protected bool mIsOverlay = false;
	public Camera mCamera;

	public string Name
	{
		get { return mName; }
	}
	public bool IsOverlay
	{
		get { return mIsOverlay;}
	}
	/// <summary>
	/// The time it takes to transition on, in seconds
	/// </summary>
	protected float mTransitionOnTime = 0.0f;
	/// <summary>
	/// The time it takes to transition off, in seconds
	/// </summary>
	protected float mTransitionOffTime = 0.0f;
	private float mTransitionElapsed = 0.0f;
	private bool mShouldDestroy = false;

	private int mDestroyCounter = 0;

	/// <summary>
	/// Hit objects per gesture ID, added on Beginning and removed when that gesture ends.
	/// </summary>
	private MultiMap<int, SceneObject> mInputMapping = new MultiMap<int, SceneObject>();

	/// <summary>
	/// Objects hit at Beginning; every later gesture type goes to this list, and only Ending clears
	/// it, so a second Beginning before Ending appends to it.
	/// </summary>
	private List<SceneObject> mHits = new List<SceneObject>();
	
	private void Start()
	{
		OnStart();
	}

	/// <summary>
	/// Static, so only the first scene enabled in the process loads the EngineManagers scene
	/// additively.
	/// </summary>
	static bool notFirstScene = false;
	public Camera Camera
	{
		get{ return mCamera; }
	}

	protected override void OnOnEnable()
	{
		base.OnOnEnable();
		string endString = "Root";
		// The scene name is the GameObject name with its first "Root" removed; e.g. MenuRoot gives
		// Menu and looks up MenuCamera. Without "Root", IndexOf returns -1 and Remove throws.
		mName = name.Remove(name.IndexOf(endString), endString.Length);

		// Registration runs before the camera lookup, so SceneManager files the scene, possibly
		// telling others to destroy themselves, even if no camera is found.
		SceneManager.Instance.FileScene(this);
		mCamera = GameObject.Find(mName + "Camera")?.GetComponent<Camera>();
		if( mCamera == null)
		{
			Debug.LogError("camera not found");
		}

		if(!notFirstScene)
		{
			notFirstScene = true;
			Application.LoadLevelAdditive("EngineManagers");
		}
	}

	private void OnLevelWasLoaded(int level)
	{
	}

	protected override void OnFixedUpdate()
	{
		
		base.OnFixedUpdate();

		if(mRoot == null)
		{
			mRoot = GameObject.Find(this.gameObject.name);
		}

		if(mShouldDestroy)
		{
			// Step 1 captures the screen for the transition while the scene is still drawn, and
			// step 2 destroys the root; counts above 2 do nothing.
			mDestroyCounter++;
			if(mDestroyCounter == 1)
			{
				TransitionCapturer.TheTransitionCapturer.CaptureScreen();
			}
			else if(mDestroyCounter == 2)
			{
				Destroy(mRoot);
			}
		}
	}

	public bool HasFocus { get { return mHasFocus; } }

	public virtual void OnLoseFocus()
	{
		mHasFocus = false;
	}
	public virtual void OnGainFocus()
	{
		mHasFocus = true;
	}
	
	/// <summary>
	/// Destroys the thyself, once the screen is captured.
	/// </summary>
	public void DestroyThyself()
	{
		mShouldDestroy = true;
		// Resetting the counter makes a repeated call restart the capture-then-destroy sequence.
		mDestroyCounter = 0;
	}
	
	public virtual void HandleGesture(Gesture gesture)
	{
		if(mCamera == null)
		{
			Debug.Log("lost my camera HOMIE");
			mCamera = GameObject.Find(mName + "Camera")?.GetComponent<Camera>();
			if(mCamera == null)
			{
				return;
			}
		}

		// The screen position is converted once; it is also the start of the ray, cast along +z
		// from the camera's depth.
		Vector2 origin = mCamera.ScreenToWorldPoint(gesture.Position);

		if(gesture.Is(Gesture.Type.Beginning))
		{
			Ray ray = new Ray(new Vector3(origin.x,origin.y,mCamera.transform.position.z), new Vector3(0,0,1));
			RaycastHit2D[] hits = Physics2D.GetRayIntersectionAll(ray);
			for(int i=0; i<hits.Length; i++)
			{
				if(hits[i].collider != null)
				{
					// The ray returns colliders from every loaded scene, so hits outside this
					// scene's hierarchy are skipped.
					if(!hits[i].transform.IsChildOf(this.transform))
					{
						continue;
					}

					SceneObject so = hits[i].collider.gameObject.GetComponent<SceneObject>();
					if(so != null)
					{
						so.OnBeginInput(origin);
						mHits.Add(so);

						mInputMapping.Add(gesture.ID, so);
					}
				}
				
			}
		}
		if(gesture.Is(Gesture.Type.Tap))
		{
			List<SceneObject> tappedObjects = mInputMapping[gesture.ID];
			foreach(SceneObject so in mHits)
			{
				// The first object returning true consumes the tap and the rest don't get it; a
				// double tap, by contrast, goes to every hit object.
				if(so.OnSingleTap(gesture))
				{
					break;
				}
			}
		}
		if(gesture.Is(Gesture.Type.DoubleTap))
		{
			List<SceneObject> tappedObjects = mInputMapping[gesture.ID];
			foreach(SceneObject so in mHits)
			{
				so.OnDoubleTap(gesture);
			}
		}
		if(gesture.Is(Gesture.Type.Pan))
		{
			
			// The delta is converted as a difference of two points so the camera's position offset
			// cancels, leaving only its scale.
			Vector2 deltaWorld = mCamera.ScreenToWorldPoint(gesture.Delta) - mCamera.ScreenToWorldPoint(Vector2.zero);
			Vector2 positionWorld = mCamera.ScreenToWorldPoint(gesture.Position);
			
			foreach(SceneObject so in mHits)
			{
				if(so != null)
				{
					if(so.OnDrag(positionWorld, deltaWorld))
					{
						break;
					}
				}
			}
		}
		if(gesture.Is(Gesture.Type.Rotate))
		{
				foreach(SceneObject so in mHits)
				{
					if(so != null)
					{
						so.OnRotate(gesture);
					}
				}
			
		}
		if(gesture.Is(Gesture.Type.Ending))
		{
			List<SceneObject> touchHits = mInputMapping[gesture.ID];
			foreach(SceneObject so in mHits)
			{
				so.OnInputEnded(gesture);
			}
			mHits.Clear();
			mInputMapping.Remove(gesture.ID);
		}		
		
	}

	/// <summary>
	/// Returning true lets SceneManager pop this scene on Escape; an override can return false to
	/// keep it.
	/// </summary>
	public virtual bool HandleBackButton()
	{
		return true;
	}
}
