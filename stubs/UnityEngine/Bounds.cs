// Stand-in for UnityEngine.Bounds (Unity engine): an axis-aligned box value type (centre and half-size).
using System;

namespace UnityEngine
{
	public struct Bounds
	{
		private Vector3 mCenter;
		private Vector3 mExtents;

		/// <summary>
		/// This constructor, plus center, min, max, Contains and Encapsulate, are internal here,
		/// while Unity makes them public.
		/// </summary>
		internal Bounds(Vector3 center, Vector3 size)
		{
			mCenter = center;
			mExtents = size * 0.5f;
		}

		internal Vector3 center
		{
			get { return mCenter; }
			set { mCenter = value; }
		}

		// Half of size.
		public Vector3 extents
		{
			get { return mExtents; }
			set { mExtents = value; }
		}

		public Vector3 size
		{
			get { return mExtents * 2f; }
			set { mExtents = value * 0.5f; }
		}

		internal Vector3 min
		{
			get { return mCenter - mExtents; }
		}

		internal Vector3 max
		{
			get { return mCenter + mExtents; }
		}

		// Overlap on all three axes, touching included.
		public bool Intersects(Bounds bounds)
		{
			Vector3 aMin = min;
			Vector3 aMax = max;
			Vector3 bMin = bounds.min;
			Vector3 bMax = bounds.max;
			return aMin.x <= bMax.x && aMax.x >= bMin.x
				&& aMin.y <= bMax.y && aMax.y >= bMin.y
				&& aMin.z <= bMax.z && aMax.z >= bMin.z;
		}

		internal bool Contains(Vector3 point)
		{
			Vector3 aMin = min;
			Vector3 aMax = max;
			return point.x >= aMin.x && point.x <= aMax.x
				&& point.y >= aMin.y && point.y <= aMax.y
				&& point.z >= aMin.z && point.z <= aMax.z;
		}

		// Grows the box to include point.
		internal void Encapsulate(Vector3 point)
		{
			Vector3 aMin = min;
			Vector3 aMax = max;
			Vector3 newMin = new Vector3(Math.Min(aMin.x, point.x), Math.Min(aMin.y, point.y), Math.Min(aMin.z, point.z));
			Vector3 newMax = new Vector3(Math.Max(aMax.x, point.x), Math.Max(aMax.y, point.y), Math.Max(aMax.z, point.z));
			mCenter = (newMin + newMax) * 0.5f;
			mExtents = (newMax - newMin) * 0.5f;
		}

		public override string ToString()
		{
			return "Center: " + mCenter + ", Extents: " + mExtents;
		}
	}
}
