// Stand-in for the Unity engine's player loop (no Unity counterpart by this name): keeps the live
// objects, sends the script messages, runs frames of 1/60 s in Unity's order, defers Destroy to the
// end of the frame and loads scenes (built in code by registered builders) at the end of the frame.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	internal static class Engine
	{
		private const BindingFlags MessageFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

		private static readonly List<GameObject> mObjects = new List<GameObject>();
		private static readonly List<MonoBehaviour> mBehaviours = new List<MonoBehaviour>();
		private static readonly List<MonoBehaviour> mStartQueue = new List<MonoBehaviour>();
		private static readonly List<Object> mPendingDestroy = new List<Object>();
		private static readonly List<string> mSceneQueue = new List<string>();
		private static readonly Dictionary<string, Action> mScenes = new Dictionary<string, Action>();
		private static readonly List<string> mSceneOrder = new List<string>();
		private static readonly List<string> mLoadedScenes = new List<string>();
		private static readonly List<Exception> mExceptions = new List<Exception>();
		private static readonly Dictionary<Type, Dictionary<string, MethodInfo[]>> mMessages = new Dictionary<Type, Dictionary<string, MethodInfo[]>>();

		// Frames run so far.
		internal static int Frame { get; private set; }

		// Names of the scenes loaded, in order.
		internal static List<string> LoadedScenes
		{
			get { return mLoadedScenes; }
		}

		// Exceptions thrown by script messages; like Unity, the engine logs them and carries on.
		internal static List<Exception> Exceptions
		{
			get { return mExceptions; }
		}

		// Live GameObjects in creation order (a copy).
		internal static IEnumerable<GameObject> Objects
		{
			get
			{
				List<GameObject> live = new List<GameObject>();
				foreach (GameObject g in mObjects)
				{
					if (!g.IsDestroyed)
					{
						live.Add(g);
					}
				}
				return live;
			}
		}

		// The object list itself (may hold objects destroyed this frame); for lookups.
		internal static List<GameObject> LiveObjects
		{
			get { return mObjects; }
		}

		internal static void RegisterScene(string name, Action build)
		{
			if (!mScenes.ContainsKey(name))
			{
				mSceneOrder.Add(name);
			}
			mScenes[name] = build;
		}

		// Loads a scene at once, with any scene its objects ask for while it loads.
		internal static void LoadNow(string name)
		{
			QueueScene(name);
			RunSceneLoads();
		}

		internal static void QueueScene(string name)
		{
			mSceneQueue.Add(name);
		}

		// One frame: Start of new behaviours, FixedUpdate, physics step, Update, OnPostRender,
		// then pending Destroys and pending scene loads.
		internal static void Step()
		{
			Frame++;
			Time.SetFrame(Frame);
			RunStarts();

			Time.InFixedStep = true;
			foreach (MonoBehaviour mb in mBehaviours.ToArray())
			{
				if (mb.Started && mb.MessagesOn && !mb.IsDestroyed)
				{
					Call(mb, "FixedUpdate", null);
				}
			}
			Physics2D.Step();
			Time.InFixedStep = false;

			foreach (MonoBehaviour mb in mBehaviours.ToArray())
			{
				if (mb.Started && mb.MessagesOn && !mb.IsDestroyed)
				{
					Call(mb, "Update", null);
				}
			}

			foreach (GameObject g in mObjects.ToArray())
			{
				if (!g.IsDestroyed && g.activeInHierarchy)
				{
					Camera camera = g.GetComponent<Camera>();
					if (!(camera is null) && camera.enabled)
					{
						g.Send("OnPostRender", null);
					}
				}
			}

			DestroyPending();
			RunSceneLoads();
			Input.EndFrame();
		}

		// Destroys every object at once (with OnDisable/OnDestroy) and clears all engine state:
		// scenes, queues, time, input and physics. PlayerPrefs files stay.
		internal static void Reset()
		{
			foreach (GameObject g in mObjects.ToArray())
			{
				if (!g.IsDestroyed && g.transform.parent is null)
				{
					DestroyObject(g);
				}
			}
			foreach (GameObject g in mObjects.ToArray())
			{
				if (!g.IsDestroyed)
				{
					DestroyObject(g);
				}
			}
			mObjects.Clear();
			mBehaviours.Clear();
			mStartQueue.Clear();
			mPendingDestroy.Clear();
			mSceneQueue.Clear();
			mScenes.Clear();
			mSceneOrder.Clear();
			mLoadedScenes.Clear();
			mExceptions.Clear();
			Frame = 0;
			Time.Reset();
			Input.Reset();
			Application.QuitRequested = false;
			PlayerPrefs.Reset();
			Physics2D.Reset();
		}

		internal static void Register(GameObject g)
		{
			mObjects.Add(g);
		}

		internal static void RegisterBehaviour(MonoBehaviour mb)
		{
			mBehaviours.Add(mb);
		}

		internal static void QueueDestroy(Object obj)
		{
			if (Object.IsNull(obj) || obj.DestroyQueued)
			{
				return;
			}
			obj.DestroyQueued = true;
			mPendingDestroy.Add(obj);
		}

		// The object and all its descendants, parents first.
		internal static List<GameObject> Subtree(GameObject root)
		{
			List<GameObject> nodes = new List<GameObject>();
			AddSubtree(root, nodes);
			return nodes;
		}

		private static void AddSubtree(GameObject g, List<GameObject> nodes)
		{
			nodes.Add(g);
			foreach (Transform child in g.transform.ChildList)
			{
				AddSubtree(child.gameObject, nodes);
			}
		}

		// Brings one component's hooks and messages in line with its enabled and active state.
		internal static void Refresh(Component c)
		{
			HookOn(c);
			Messages(c);
			HookOff(c);
		}

		// The same for a whole hierarchy: engine hooks on first (so engine state is complete when
		// scripts' Awake/OnEnable run), then script messages, then engine hooks off.
		internal static void RefreshTree(GameObject root)
		{
			List<GameObject> nodes = Subtree(root);
			foreach (GameObject g in nodes)
			{
				foreach (Component c in g.ComponentList.ToArray())
				{
					HookOn(c);
				}
			}
			foreach (GameObject g in nodes)
			{
				foreach (Component c in g.ComponentList.ToArray())
				{
					Messages(c);
				}
			}
			foreach (GameObject g in nodes)
			{
				foreach (Component c in g.ComponentList.ToArray())
				{
					HookOff(c);
				}
			}
		}

		private static bool Wants(Component c)
		{
			if (c.IsDestroyed || c.Dying || c.gameObject.Dying || !c.gameObject.activeInHierarchy)
			{
				return false;
			}
			Behaviour b = c as Behaviour;
			return b is null || b.enabled;
		}

		private static void HookOn(Component c)
		{
			if (!c.HookOn && Wants(c))
			{
				c.HookOn = true;
				c.OnEngineEnable();
			}
		}

		private static void HookOff(Component c)
		{
			if (c.HookOn && !Wants(c))
			{
				c.HookOn = false;
				c.OnEngineDisable();
			}
		}

		private static void Messages(Component c)
		{
			MonoBehaviour mb = c as MonoBehaviour;
			if (mb is null || mb.IsDestroyed)
			{
				return;
			}
			GameObject g = mb.gameObject;
			if (!mb.Awoken && !mb.Dying && !g.Dying && g.activeInHierarchy)
			{
				mb.Awoken = true;
				Call(mb, "Awake", null);
			}
			bool want = Wants(mb);
			if (want && !mb.MessagesOn && mb.Awoken)
			{
				mb.MessagesOn = true;
				Call(mb, "OnEnable", null);
				if (!mb.Started && !mb.StartQueued)
				{
					mb.StartQueued = true;
					mStartQueue.Add(mb);
				}
			}
			else if (!want && mb.MessagesOn)
			{
				mb.MessagesOn = false;
				Call(mb, "OnDisable", null);
			}
		}

		private static void RunStarts()
		{
			while (mStartQueue.Count > 0)
			{
				MonoBehaviour[] batch = mStartQueue.ToArray();
				mStartQueue.Clear();
				foreach (MonoBehaviour mb in batch)
				{
					mb.StartQueued = false;
					if (mb.IsDestroyed || mb.Started || !mb.MessagesOn)
					{
						continue;
					}
					mb.Started = true;
					Call(mb, "Start", null);
				}
			}
		}

		private static void DestroyPending()
		{
			while (mPendingDestroy.Count > 0)
			{
				Object[] batch = mPendingDestroy.ToArray();
				mPendingDestroy.Clear();
				foreach (Object o in batch)
				{
					DestroyNow(o);
				}
			}
			mObjects.RemoveAll(g => g.IsDestroyed);
			mBehaviours.RemoveAll(mb => mb.IsDestroyed);
		}

		private static void DestroyNow(Object o)
		{
			if (o.IsDestroyed)
			{
				return;
			}
			if (o is GameObject g)
			{
				DestroyObject(g);
			}
			else if (o is Transform)
			{
				o.DestroyQueued = false;
				Debug.LogError("Can't destroy Transform component of '" + o.name + "'. Destroy the GameObject instead.");
			}
			else if (o is Component c)
			{
				DestroyComponent(c);
			}
			else
			{
				o.IsDestroyed = true;
			}
		}

		// OnDisable to the whole hierarchy, then OnDestroy to the scripts that were awake, then
		// everything in it counts as destroyed.
		private static void DestroyObject(GameObject root)
		{
			List<GameObject> nodes = Subtree(root);
			foreach (GameObject g in nodes)
			{
				g.Dying = true;
			}
			RefreshTree(root);
			foreach (GameObject g in nodes)
			{
				foreach (Component c in g.ComponentList.ToArray())
				{
					if (c is MonoBehaviour mb && mb.Awoken && !mb.IsDestroyed)
					{
						Call(mb, "OnDestroy", null);
					}
				}
			}
			root.transform.SetParentRaw(null);
			foreach (GameObject g in nodes)
			{
				foreach (Component c in g.ComponentList)
				{
					c.IsDestroyed = true;
				}
				g.IsDestroyed = true;
			}
		}

		private static void DestroyComponent(Component c)
		{
			c.Dying = true;
			Refresh(c);
			if (c is MonoBehaviour mb && mb.Awoken)
			{
				Call(mb, "OnDestroy", null);
			}
			c.gameObject.ComponentList.RemoveAll(x => ReferenceEquals(x, c));
			c.IsDestroyed = true;
		}

		private static void RunSceneLoads()
		{
			while (mSceneQueue.Count > 0)
			{
				string name = mSceneQueue[0];
				mSceneQueue.RemoveAt(0);
				Action build;
				if (name == null || !mScenes.TryGetValue(name, out build))
				{
					Debug.Log("Scene '" + name + "' couldn't be loaded: no scene of that name is registered.");
					continue;
				}
				mLoadedScenes.Add(name);
				build();
				int level = mSceneOrder.IndexOf(name);
				foreach (GameObject g in mObjects.ToArray())
				{
					if (!g.IsDestroyed)
					{
						g.Send("OnLevelWasLoaded", level);
					}
				}
			}
		}

		// Calls a message on a script: the method of that name declared by the most-derived type
		// that declares one (any visibility), with no parameter or with one that takes arg.
		internal static void Call(MonoBehaviour mb, string message, object arg)
		{
			MethodInfo[] found = FindMessage(mb.GetType(), message);
			MethodInfo method = null;
			object[] args = null;
			if (arg != null && found[1] != null && found[1].GetParameters()[0].ParameterType.IsInstanceOfType(arg))
			{
				method = found[1];
				args = new object[] { arg };
			}
			else if (found[0] != null)
			{
				method = found[0];
			}
			if (method == null)
			{
				return;
			}
			try
			{
				method.Invoke(mb, args);
			}
			catch (TargetInvocationException e)
			{
				Exception inner = e.InnerException ?? e;
				mExceptions.Add(inner);
				string where = "";
				if (inner.StackTrace != null)
				{
					string[] lines = inner.StackTrace.Split('\n');
					where = " " + lines[0].Trim();
				}
				Console.WriteLine("Exception in " + mb.GetType().Name + "." + message + ": " + inner.GetType().FullName + ": " + inner.Message + where);
			}
		}

		// [0] = the parameterless method, [1] = the one-parameter method (either may be null).
		private static MethodInfo[] FindMessage(Type type, string message)
		{
			Dictionary<string, MethodInfo[]> byName;
			if (!mMessages.TryGetValue(type, out byName))
			{
				byName = new Dictionary<string, MethodInfo[]>();
				mMessages[type] = byName;
			}
			MethodInfo[] found;
			if (byName.TryGetValue(message, out found))
			{
				return found;
			}
			found = new MethodInfo[2];
			for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
			{
				foreach (MethodInfo m in t.GetMethods(MessageFlags))
				{
					if (m.Name != message || m.IsGenericMethodDefinition)
					{
						continue;
					}
					int count = m.GetParameters().Length;
					if (count < 2 && found[count] == null)
					{
						found[count] = m;
					}
				}
				if (found[0] != null || found[1] != null)
				{
					break;
				}
			}
			byName[message] = found;
			return found;
		}
	}
}
