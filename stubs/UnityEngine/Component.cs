// Stand-in for UnityEngine.Component (Unity engine): something attached to a GameObject. The
// engine calls OnEngineEnable/OnEngineDisable when it becomes enabled and active, or stops being so
// (stand-in engine types register themselves there).
using System;

namespace UnityEngine
{
	public class Component : Object
	{
		// The GameObject a component is being created for, so the base constructor can attach it.
		private static GameObject mNextOwner;

		private GameObject mGameObject;

		public Component()
		{
			mGameObject = mNextOwner;
		}

		public GameObject gameObject
		{
			get { return mGameObject; }
		}

		public Transform transform
		{
			get { return mGameObject.transform; }
		}

		// True while OnEngineEnable has been called without a matching OnEngineDisable.
		internal bool HookOn { get; set; }

		// Set while the component (or its GameObject) is being destroyed.
		internal bool Dying { get; set; }

		public T GetComponent<T>()
		{
			return mGameObject.GetComponent<T>();
		}

		public Component GetComponent(Type type)
		{
			return mGameObject.GetComponent(type);
		}

		internal virtual void OnEngineEnable()
		{
		}

		internal virtual void OnEngineDisable()
		{
		}

		internal static Component Create(Type type, GameObject owner)
		{
			GameObject previous = mNextOwner;
			mNextOwner = owner;
			Component c;
			try
			{
				c = (Component)Activator.CreateInstance(type, true);
			}
			finally
			{
				mNextOwner = previous;
			}
			c.mGameObject = owner;
			return c;
		}
	}
}
