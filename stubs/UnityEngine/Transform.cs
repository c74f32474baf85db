// Stand-in for UnityEngine.Transform (Unity engine): position, rotation and scale of a GameObject
// relative to its parent, and the parent/children tree. World values go through the whole parent
// chain; setting the parent keeps the world position, rotation and (as far as a 2D z rotation and
// a scale allow) the world scale.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Transform : Component, IEnumerable
	{
		private readonly List<Transform> mChildren = new List<Transform>();
		private Transform mParent;
		private Vector3 mLocalPosition = new Vector3(0, 0, 0);
		private Quaternion mLocalRotation = Quaternion.identity;
		private Vector3 mLocalScale = new Vector3(1, 1, 1);

		public Vector3 localPosition
		{
			get { return mLocalPosition; }
			set { mLocalPosition = value; }
		}

		public Quaternion localRotation
		{
			get { return mLocalRotation; }
			set { mLocalRotation = value; }
		}

		public Vector3 localScale
		{
			get { return mLocalScale; }
			set { mLocalScale = value; }
		}

		public Vector3 position
		{
			get { return mParent is null ? mLocalPosition : mParent.TransformPoint(mLocalPosition); }
			set { mLocalPosition = mParent is null ? value : mParent.InverseTransformPoint(value); }
		}

		public Quaternion rotation
		{
			get { return mParent is null ? mLocalRotation : mParent.rotation * mLocalRotation; }
			set { mLocalRotation = mParent is null ? value : Quaternion.Inverse(mParent.rotation) * value; }
		}

		public Vector3 eulerAngles
		{
			get { return rotation.eulerAngles; }
			set { rotation = Quaternion.Euler(value.x, value.y, value.z); }
		}

		/// <summary>
		/// Internal here, though Unity's lossyScale is public.
		/// </summary>
		internal Vector3 lossyScale
		{
			get { return mParent is null ? mLocalScale : Multiply(mParent.lossyScale, mLocalScale); }
		}

		public Transform parent
		{
			get { return mParent; }
			set
			{
				if (ReferenceEquals(value, mParent))
				{
					return;
				}
				if (!(value is null) && value.IsChildOf(this))
				{
					Debug.LogError("Cannot make " + name + " a child of its own descendant " + value.name);
					return;
				}
				Vector3 worldPosition = position;
				Quaternion worldRotation = rotation;
				Vector3 worldScale = lossyScale;
				SetParentRaw(value);
				position = worldPosition;
				rotation = worldRotation;
				mLocalScale = value is null ? worldScale : Divide(worldScale, value.lossyScale);
				Engine.RefreshTree(gameObject);
			}
		}

		public int childCount
		{
			get { return mChildren.Count; }
		}

		public Transform GetChild(int index)
		{
			return mChildren[index];
		}

		public bool IsChildOf(Transform parent)
		{
			if (parent is null)
			{
				return false;
			}
			for (Transform t = this; !(t is null); t = t.mParent)
			{
				if (ReferenceEquals(t, parent))
				{
					return true;
				}
			}
			return false;
		}

		// Rotates about the axis (in local space) by angle degrees.
		public void Rotate(Vector3 axis, float angle)
		{
			double length = Math.Sqrt(axis.x * axis.x + axis.y * axis.y + axis.z * axis.z);
			if (length < 1e-6)
			{
				return;
			}
			double half = angle * Math.PI / 360.0;
			double s = Math.Sin(half) / length;
			Quaternion turn = new Quaternion((float)(axis.x * s), (float)(axis.y * s), (float)(axis.z * s), (float)Math.Cos(half));
			mLocalRotation = mLocalRotation * turn;
		}

		public IEnumerator GetEnumerator()
		{
			return new List<Transform>(mChildren).GetEnumerator();
		}

		/// <summary>
		/// Internal here, though Unity's TransformPoint and InverseTransformPoint are public.
		/// </summary>
		internal Vector3 TransformPoint(Vector3 local)
		{
			Vector3 p = mLocalRotation * Multiply(mLocalScale, local) + mLocalPosition;
			return mParent is null ? p : mParent.TransformPoint(p);
		}

		internal Vector3 InverseTransformPoint(Vector3 world)
		{
			Vector3 p = mParent is null ? world : mParent.InverseTransformPoint(world);
			p = Quaternion.Inverse(mLocalRotation) * (p - mLocalPosition);
			return Divide(p, mLocalScale);
		}

		// Moves this transform under a new parent without touching its local values.
		internal void SetParentRaw(Transform value)
		{
			if (!(mParent is null))
			{
				Transform me = this;
				mParent.mChildren.RemoveAll(t => ReferenceEquals(t, me));
			}
			mParent = value;
			if (!(value is null))
			{
				value.mChildren.Add(this);
			}
		}

		internal List<Transform> ChildList
		{
			get { return mChildren; }
		}

		private static Vector3 Multiply(Vector3 a, Vector3 b)
		{
			return new Vector3(a.x * b.x, a.y * b.y, a.z * b.z);
		}

		private static Vector3 Divide(Vector3 a, Vector3 b)
		{
			return new Vector3(Divide(a.x, b.x), Divide(a.y, b.y), Divide(a.z, b.z));
		}

		private static float Divide(float a, float b)
		{
			return b == 0 ? 0 : a / b;
		}
	}
}
