// Stand-in for UnityEngine.Quaternion (Unity engine): a unit-quaternion rotation with Unity's Euler convention (z, then x, then y; degrees).
using System;
using System.Globalization;

namespace UnityEngine
{
	public struct Quaternion
	{
		/// <summary>
		/// x, y, z and w are internal in this stub, whereas Unity's Quaternion exposes them as
		/// public fields.
		/// </summary>
		internal float x;
		internal float y;
		internal float z;
		internal float w;

		private const double kDegToRad = Math.PI / 180.0;
		private const double kRadToDeg = 180.0 / Math.PI;

		public Quaternion(float x, float y, float z, float w)
		{
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}

		public static Quaternion identity
		{
			get { return new Quaternion(0f, 0f, 0f, 1f); }
		}

		// Degrees; each angle is returned in [0,360).
		public Vector3 eulerAngles
		{
			get { return ToEuler(this); }
			set { this = Euler(value.x, value.y, value.z); }
		}

		// Rotation about z, then about x, then about y (Unity's order), angles in degrees.
		internal static Quaternion Euler(float xAngle, float yAngle, float zAngle)
		{
			double hx = xAngle * kDegToRad * 0.5;
			double hy = yAngle * kDegToRad * 0.5;
			double hz = zAngle * kDegToRad * 0.5;
			double sx = Math.Sin(hx);
			double cx = Math.Cos(hx);
			double sy = Math.Sin(hy);
			double cy = Math.Cos(hy);
			double sz = Math.Sin(hz);
			double cz = Math.Cos(hz);

			// qy * qx * qz
			double qw = cy * cx * cz + sy * sx * sz;
			double qx = cy * sx * cz + sy * cx * sz;
			double qy = sy * cx * cz - cy * sx * sz;
			double qz = cy * cx * sz - sy * sx * cz;
			return new Quaternion((float)qx, (float)qy, (float)qz, (float)qw);
		}

		internal static Quaternion Euler(Vector3 euler)
		{
			return Euler(euler.x, euler.y, euler.z);
		}

		// Rotation of angle degrees about axis.
		internal static Quaternion AngleAxis(float angle, Vector3 axis)
		{
			double length = Math.Sqrt((double)axis.x * axis.x + (double)axis.y * axis.y + (double)axis.z * axis.z);
			if (length < 1e-12)
			{
				return identity;
			}
			double half = angle * kDegToRad * 0.5;
			double s = Math.Sin(half) / length;
			return new Quaternion((float)(axis.x * s), (float)(axis.y * s), (float)(axis.z * s), (float)Math.Cos(half));
		}

		internal static Quaternion Inverse(Quaternion q)
		{
			double norm = (double)q.x * q.x + (double)q.y * q.y + (double)q.z * q.z + (double)q.w * q.w;
			if (norm < 1e-30)
			{
				return identity;
			}
			return new Quaternion((float)(-q.x / norm), (float)(-q.y / norm), (float)(-q.z / norm), (float)(q.w / norm));
		}

		public static Quaternion operator *(Quaternion a, Quaternion b)
		{
			return new Quaternion(
				a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
				a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
				a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
				a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
		}

		public static Vector3 operator *(Quaternion q, Vector3 v)
		{
			// v' = v + 2w (q x v) + 2 q x (q x v)
			double qx = q.x;
			double qy = q.y;
			double qz = q.z;
			double qw = q.w;
			double tx = 2.0 * (qy * v.z - qz * v.y);
			double ty = 2.0 * (qz * v.x - qx * v.z);
			double tz = 2.0 * (qx * v.y - qy * v.x);
			return new Vector3(
				(float)(v.x + qw * tx + (qy * tz - qz * ty)),
				(float)(v.y + qw * ty + (qz * tx - qx * tz)),
				(float)(v.z + qw * tz + (qx * ty - qy * tx)));
		}

		private static Vector3 ToEuler(Quaternion q)
		{
			double qx = q.x;
			double qy = q.y;
			double qz = q.z;
			double qw = q.w;
			double norm = qx * qx + qy * qy + qz * qz + qw * qw;
			if (norm < 1e-30)
			{
				return Vector3.zero;
			}
			double s = 2.0 / norm;

			// Rotation matrix entries needed for R = Ry * Rx * Rz.
			double m00 = 1.0 - s * (qy * qy + qz * qz);
			double m02 = s * (qx * qz + qw * qy);
			double m10 = s * (qx * qy + qw * qz);
			double m11 = 1.0 - s * (qx * qx + qz * qz);
			double m12 = s * (qy * qz - qw * qx);
			double m20 = s * (qx * qz - qw * qy);
			double m22 = 1.0 - s * (qx * qx + qy * qy);

			double sinX = Math.Max(-1.0, Math.Min(1.0, -m12));
			double ex = Math.Asin(sinX);
			double ey;
			double ez;
			if (Math.Abs(sinX) < 0.9999999)
			{
				ey = Math.Atan2(m02, m22);
				ez = Math.Atan2(m10, m11);
			}
			else
			{
				// Gimbal lock: fold the z turn into y.
				ey = Math.Atan2(-m20, m00);
				ez = 0.0;
			}
			return new Vector3(NormalizeAngle(ex * kRadToDeg), NormalizeAngle(ey * kRadToDeg), NormalizeAngle(ez * kRadToDeg));
		}

		private static float NormalizeAngle(double degrees)
		{
			double a = degrees % 360.0 + 0.0;
			if (a < 0.0)
			{
				a += 360.0;
			}
			float result = (float)a;
			if (result >= 360f)
			{
				result = 0f;
			}
			return result;
		}

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "({0:F1}, {1:F1}, {2:F1}, {3:F1})", x, y, z, w);
		}
	}
}
