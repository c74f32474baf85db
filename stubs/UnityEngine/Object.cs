// Stand-in for UnityEngine.Object (Unity engine): base of every engine object, with Unity's
// "fake null" (a destroyed object compares equal to null), Instantiate (clones a GameObject
// hierarchy with its components, pointing references into the original at the clones) and
// Destroy (deferred to the end of the frame).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
	public class Object
	{
		private string mName;

		public Object()
		{
		}

		public string name
		{
			get
			{
				if (this is Component c)
				{
					return c.gameObject.mName;
				}
				return mName;
			}
			set
			{
				if (this is Component c)
				{
					c.gameObject.mName = value;
				}
				else
				{
					mName = value;
				}
			}
		}

		internal bool IsDestroyed { get; set; }

		// Set once Destroy has been called, so the object is queued only once.
		internal bool DestroyQueued { get; set; }

		public static bool operator ==(Object x, Object y)
		{
			bool xNull = IsNull(x);
			bool yNull = IsNull(y);
			if (xNull || yNull)
			{
				return xNull && yNull;
			}
			return ReferenceEquals(x, y);
		}

		public static bool operator !=(Object x, Object y)
		{
			return !(x == y);
		}

		public static implicit operator bool(Object exists)
		{
			return !IsNull(exists);
		}

		public override bool Equals(object other)
		{
			if (other != null && !(other is Object))
			{
				return false;
			}
			return this == (Object)other;
		}

		public override int GetHashCode()
		{
			return RuntimeHelpers.GetHashCode(this);
		}

		public override string ToString()
		{
			if (IsDestroyed)
			{
				return "null";
			}
			return name + " (" + GetType().FullName + ")";
		}

		internal static bool IsNull(Object o)
		{
			return o is null || o.IsDestroyed;
		}

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			return Cloner.Clone(original, true, position, rotation);
		}

		public static T Instantiate<T>(T original) where T : Object
		{
			return (T)Cloner.Clone(original, false, new Vector3(0, 0, 0), Quaternion.identity);
		}

		public static void Destroy(Object obj)
		{
			Engine.QueueDestroy(obj);
		}

		// Scenes are only ever loaded additively here and never unloaded, so every object already
		// survives scene loads.
		public static void DontDestroyOnLoad(Object target)
		{
		}

		internal Object ShallowCopy()
		{
			return (Object)MemberwiseClone();
		}

		// Instantiate: clones a GameObject and its children with their components. Fields are copied
		// as Unity's serialisation would (see CopyFields); references into the original hierarchy
		// are pointed at the clones.
		private static class Cloner
		{
			private const BindingFlags InstanceFields = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

			private static readonly Assembly mStubs = typeof(Object).Assembly;
			private static readonly Dictionary<Type, bool> mNeedsDeep = new Dictionary<Type, bool>();
			private static readonly Dictionary<Type, FieldInfo[]> mFields = new Dictionary<Type, FieldInfo[]>();

			public static Object Clone(Object original, bool withPose, Vector3 position, Quaternion rotation)
			{
				if (IsNull(original))
				{
					throw new ArgumentException("The Object you want to instantiate is null.");
				}
				GameObject source = original as GameObject;
				if (original is Component component)
				{
					source = component.gameObject;
				}
				if (source is null)
				{
					// An Object outside any GameObject gets a memberwise copy here, sharing its
					// reference fields, unlike Unity, which copies it through serialisation.
					Object copy = original.ShallowCopy();
					copy.IsDestroyed = false;
					copy.DestroyQueued = false;
					return copy;
				}

				Dictionary<object, object> map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
				List<Component> sources = new List<Component>();
				GameObject root = CreateTree(source, null, map, sources);
				foreach (Component s in sources)
				{
					CopyFields(s, (Component)map[s], map);
				}

				root.name = source.name + "(Clone)";
				root.transform.position = withPose ? position : source.transform.position;
				root.transform.rotation = withPose ? rotation : source.transform.rotation;
				root.SetActiveRaw(source.activeSelf);
				Engine.RefreshTree(root);
				return (Object)map[original];
			}

			private static GameObject CreateTree(GameObject source, GameObject parent, Dictionary<object, object> map, List<Component> sources)
			{
				GameObject clone = new GameObject(source.name);
				// The root stays inactive until every field is copied, so no message runs early.
				clone.SetActiveRaw(parent is null ? false : source.activeSelf);
				clone.layer = source.layer;
				clone.tag = source.tag;
				map[source] = clone;

				Transform from = source.transform;
				Transform to = clone.transform;
				map[from] = to;
				if (!(parent is null))
				{
					to.SetParentRaw(parent.transform);
				}
				to.localPosition = from.localPosition;
				to.localRotation = from.localRotation;
				to.localScale = from.localScale;

				foreach (Component c in source.ComponentList.ToArray())
				{
					if (c is Transform || c.IsDestroyed)
					{
						continue;
					}
					Component made = clone.AddComponent(c.GetType());
					map[c] = made;
					sources.Add(c);
				}
				for (int i = 0; i < from.childCount; i++)
				{
					CreateTree(from.GetChild(i).gameObject, clone, map, sources);
				}
				return clone;
			}

			// Fields declared by stand-in types are all copied; fields declared by the game's own
			// scripts are copied only where Unity would serialise them (public or [SerializeField]).
			private static void CopyFields(Component source, Component target, Dictionary<object, object> map)
			{
				for (Type t = source.GetType(); t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component) && t != null; t = t.BaseType)
				{
					bool all = t.Assembly == mStubs;
					foreach (FieldInfo f in t.GetFields(InstanceFields))
					{
						if (!all && !IsSerialized(f))
						{
							continue;
						}
						object value = f.GetValue(source);
						f.SetValue(target, CopyValue(value, map, all));
					}
				}
				if (source is Behaviour b)
				{
					((Behaviour)target).SetEnabledRaw(b.enabled);
				}
			}

			private static object CopyValue(object value, Dictionary<object, object> map, bool all)
			{
				// A null field of a plain serialisable class stays null here, whereas Unity's
				// serialiser fills such a field with a new instance.
				if (value == null)
				{
					return null;
				}
				if (value is Object o)
				{
					object clone;
					return map.TryGetValue(o, out clone) ? clone : o;
				}
				if (value is Delegate)
				{
					return null;
				}
				Type t = value.GetType();
				if (!NeedsDeep(t))
				{
					return value;
				}
				if (t.IsValueType)
				{
					object copy = RuntimeHelpers.GetObjectValue(value);
					foreach (FieldInfo f in AllFields(t))
					{
						f.SetValue(copy, CopyValue(f.GetValue(value), map, all));
					}
					return copy;
				}
				// Repeated or cyclic references to one plain object stay shared in the copy here;
				// Unity's serialiser gives each field its own separate copy.
				object done;
				if (map.TryGetValue(value, out done))
				{
					return done;
				}
				if (t.IsArray)
				{
					Array source = (Array)value;
					if (t.GetArrayRank() != 1)
					{
						Array same = (Array)source.Clone();
						map[value] = same;
						return same;
					}
					Type element = t.GetElementType();
					Array array = Array.CreateInstance(element, source.Length);
					map[value] = array;
					if (NeedsDeep(element))
					{
						for (int i = 0; i < source.Length; i++)
						{
							array.SetValue(CopyValue(source.GetValue(i), map, all), i);
						}
					}
					else
					{
						Array.Copy(source, array, source.Length);
					}
					return array;
				}
				if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
				{
					IList source = (IList)value;
					IList list = (IList)Activator.CreateInstance(t, source.Count);
					map[value] = list;
					foreach (object item in source)
					{
						list.Add(CopyValue(item, map, all));
					}
					return list;
				}
				if (all)
				{
					// Other objects held by stand-in components (collections, sprite data) are shared.
					return value;
				}
				object instance = t.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null
					? Activator.CreateInstance(t, true)
					: RuntimeHelpers.GetUninitializedObject(t);
				map[value] = instance;
				for (Type c = t; c != null && c != typeof(object); c = c.BaseType)
				{
					foreach (FieldInfo f in c.GetFields(InstanceFields))
					{
						if (IsSerialized(f))
						{
							f.SetValue(instance, CopyValue(f.GetValue(value), map, false));
						}
					}
				}
				return instance;
			}

			private static FieldInfo[] AllFields(Type t)
			{
				FieldInfo[] fields;
				if (!mFields.TryGetValue(t, out fields))
				{
					fields = t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
					mFields[t] = fields;
				}
				return fields;
			}

			// True when copying a value of this type needs more than a plain assignment.
			private static bool NeedsDeep(Type t)
			{
				if (t.IsPrimitive || t.IsEnum || t == typeof(string) || t.IsPointer)
				{
					return false;
				}
				if (!t.IsValueType)
				{
					return true;
				}
				bool deep;
				if (mNeedsDeep.TryGetValue(t, out deep))
				{
					return deep;
				}
				mNeedsDeep[t] = false;
				foreach (FieldInfo f in AllFields(t))
				{
					if (NeedsDeep(f.FieldType))
					{
						deep = true;
						break;
					}
				}
				mNeedsDeep[t] = deep;
				return deep;
			}

			private static bool IsSerialized(FieldInfo f)
			{
				if (f.IsStatic || f.IsInitOnly || f.IsLiteral || f.IsDefined(typeof(NonSerializedAttribute), false))
				{
					return false;
				}
				if (!f.IsPublic && !HasAttribute(f, "SerializeField"))
				{
					return false;
				}
				return IsSerializableType(f.FieldType, true);
			}

			/// <summary>
			/// Attributes are matched by type name, so any attribute called SerializeField counts;
			/// Unity recognises only its own SerializeField type.
			/// </summary>
			private static bool HasAttribute(FieldInfo f, string name)
			{
				foreach (object a in f.GetCustomAttributes(true))
				{
					if (a.GetType().Name == name || a.GetType().Name == name + "Attribute")
					{
						return true;
					}
				}
				return false;
			}

			private static bool IsSerializableType(Type t, bool allowCollection)
			{
				if (t.IsPrimitive || t.IsEnum || t == typeof(string) || typeof(Object).IsAssignableFrom(t))
				{
					return true;
				}
				if (t.IsValueType)
				{
					return !t.IsGenericType;
				}
				if (t.IsArray)
				{
					return allowCollection && t.GetArrayRank() == 1 && IsSerializableType(t.GetElementType(), false);
				}
				if (t.IsGenericType)
				{
					return allowCollection && t.GetGenericTypeDefinition() == typeof(List<>) && IsSerializableType(t.GetGenericArguments()[0], false);
				}
				if (t.IsAbstract || t.IsInterface || typeof(Delegate).IsAssignableFrom(t) || t.Assembly == typeof(object).Assembly)
				{
					return false;
				}
				return t.IsDefined(typeof(SerializableAttribute), false);
			}
		}
	}
}
