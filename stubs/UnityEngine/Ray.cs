// Stand-in for UnityEngine.Ray (Unity engine): an origin and a normalised direction.
using System;

namespace UnityEngine
{
	public struct Ray
	{
		private Vector3 mOrigin;
		private Vector3 mDirection;

		public Ray(Vector3 origin, Vector3 direction)
		{
			mOrigin = origin;
			double length = Math.Sqrt((double)direction.x * direction.x + (double)direction.y * direction.y + (double)direction.z * direction.z);
			if (length > 1e-5)
			{
				mDirection = direction / (float)length;
			}
			else
			{
				mDirection = Vector3.zero;
			}
		}

		/// <summary>
		/// Unlike Unity's Ray, origin and direction here are internal and read-only.
		/// </summary>
		internal Vector3 origin
		{
			get { return mOrigin; }
		}

		internal Vector3 direction
		{
			get { return mDirection; }
		}
	}
}
