// Stand-in for UnityEngine.Mathf (Unity engine): float maths helpers (angles in radians).
using System;

namespace UnityEngine
{
	public static class Mathf
	{
		public const float PI = 3.14159274f;

		/// <summary>
		/// Always float.Epsilon here; Unity uses the smallest normal float where denormals flush to
		/// zero.
		/// </summary>
		public static readonly float Epsilon = float.Epsilon;

		public static float Abs(float f)
		{
			return Math.Abs(f);
		}

		public static float Sqrt(float f)
		{
			return (float)Math.Sqrt(f);
		}

		public static float Sin(float f)
		{
			return (float)Math.Sin(f);
		}

		public static float Cos(float f)
		{
			return (float)Math.Cos(f);
		}

		public static float Min(float a, float b)
		{
			return a < b ? a : b;
		}

		public static float Max(float a, float b)
		{
			return a > b ? a : b;
		}

		public static int CeilToInt(float f)
		{
			return (int)Math.Ceiling(f);
		}

		// t is clamped to [0,1].
		public static float Lerp(float a, float b, float t)
		{
			if (t < 0f)
			{
				t = 0f;
			}
			else if (t > 1f)
			{
				t = 1f;
			}
			return a + (b - a) * t;
		}
	}
}
