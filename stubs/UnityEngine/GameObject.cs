// Stand-in for UnityEngine.GameObject (Unity engine): a named node with a layer, a tag, an
// active flag, a Transform and components; Find and FindGameObjectsWithTag see active objects only.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class GameObject : Object
	{
		private readonly List<Component> mComponents = new List<Component>();
		private readonly Transform mTransform;
		private bool mActiveSelf = true;
		private int mLayer;
		private string mTag = "Untagged";

		public GameObject(string name)
		{
			this.name = name;
			Engine.Register(this);
			mTransform = (Transform)AddComponent(typeof(Transform));
		}

		public Transform transform
		{
			get { return mTransform; }
		}

		public GameObject gameObject
		{
			get { return this; }
		}

		public int layer
		{
			get { return mLayer; }
			// Any int is stored here; Unity accepts only layers 0 to 31 and logs an error for
			// others.
			set { mLayer = value; }
		}

		public string tag
		{
			get { return mTag; }
			// Any string is taken as a tag here, while Unity throws when the tag is not defined.
			set { mTag = value; }
		}

		public bool activeSelf
		{
			get { return mActiveSelf; }
		}

		public bool active
		{
			get { return activeSelf; }
			set { SetActive(value); }
		}

		public bool activeInHierarchy
		{
			get
			{
				if (IsDestroyed || !mActiveSelf)
				{
					return false;
				}
				Transform parent = mTransform is null ? null : mTransform.parent;
				return parent is null || parent.gameObject.activeInHierarchy;
			}
		}

		internal List<Component> ComponentList
		{
			get { return mComponents; }
		}

		// Set for a whole hierarchy while it is being destroyed.
		internal bool Dying { get; set; }

		public void SetActive(bool value)
		{
			if (mActiveSelf == value || IsDestroyed)
			{
				return;
			}
			mActiveSelf = value;
			Engine.RefreshTree(this);
		}

		internal void SetActiveRaw(bool value)
		{
			mActiveSelf = value;
		}

		public T GetComponent<T>()
		{
			foreach (Component c in mComponents)
			{
				if (c is T found && !c.IsDestroyed)
				{
					return found;
				}
			}
			return default(T);
		}

		public Component GetComponent(Type type)
		{
			foreach (Component c in mComponents)
			{
				if (type.IsInstanceOfType(c) && !c.IsDestroyed)
				{
					return c;
				}
			}
			return null;
		}

		public T[] GetComponentsInChildren<T>()
		{
			return GetComponentsInChildren<T>(false);
		}

		public T[] GetComponentsInChildren<T>(bool includeInactive)
		{
			List<T> found = new List<T>();
			foreach (GameObject g in Engine.Subtree(this))
			{
				if (!includeInactive && !g.activeInHierarchy)
				{
					continue;
				}
				foreach (Component c in g.mComponents)
				{
					if (c is T t && !c.IsDestroyed)
					{
						found.Add(t);
					}
				}
			}
			return found.ToArray();
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(Type componentType)
		{
			if (componentType == typeof(Transform) && !(mTransform is null))
			{
				return mTransform;
			}
			if (!typeof(Component).IsAssignableFrom(componentType) || componentType.IsAbstract)
			{
				Debug.LogError("AddComponent asking for invalid type " + componentType.FullName);
				return null;
			}
			Component c = Component.Create(componentType, this);
			mComponents.Add(c);
			if (c is MonoBehaviour mb)
			{
				Engine.RegisterBehaviour(mb);
			}
			Engine.Refresh(c);
			return c;
		}

		public static GameObject Find(string name)
		{
			if (name == null)
			{
				return null;
			}
			foreach (GameObject g in Engine.LiveObjects)
			{
				if (!g.IsDestroyed && g.activeInHierarchy && Matches(g, name))
				{
					return g;
				}
			}
			return null;
		}

		/// <summary>
		/// An undefined tag gives an empty array in this stub, whereas Unity throws.
		/// </summary>
		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			List<GameObject> found = new List<GameObject>();
			foreach (GameObject g in Engine.LiveObjects)
			{
				if (!g.IsDestroyed && g.activeInHierarchy && g.mTag == tag)
				{
					found.Add(g);
				}
			}
			return found.ToArray();
		}

		// A name with '/' is a path of names up the parents; a leading '/' anchors it at a root.
		private static bool Matches(GameObject g, string path)
		{
			if (path.IndexOf('/') < 0)
			{
				return g.name == path;
			}
			bool rooted = path.StartsWith("/", StringComparison.Ordinal);
			string[] parts = path.Trim('/').Split('/');
			Transform t = g.transform;
			for (int i = parts.Length - 1; i >= 0; i--)
			{
				if (t is null || t.gameObject.name != parts[i])
				{
					return false;
				}
				t = t.parent;
			}
			return !rooted || t is null;
		}

		// Sends a message (a method found by name on the script, see Engine) to every enabled
		// MonoBehaviour of this object if it is active in the hierarchy.
		internal void Send(string message, object arg)
		{
			if (!activeInHierarchy)
			{
				return;
			}
			foreach (Component c in mComponents.ToArray())
			{
				if (c is MonoBehaviour mb && mb.enabled && !mb.IsDestroyed && activeInHierarchy)
				{
					Engine.Call(mb, message, arg);
				}
			}
		}
	}
}
