// Stand-in for UnityEngine.Rect (Unity engine): an axis-aligned rectangle value type (x, y = minimum corner).
using System.Globalization;

namespace UnityEngine
{
	public struct Rect
	{
		private float mX;
		private float mY;
		private float mWidth;
		private float mHeight;

		public Rect(float x, float y, float width, float height)
		{
			mX = x;
			mY = y;
			mWidth = width;
			mHeight = height;
		}

		public float x
		{
			get { return mX; }
			set { mX = value; }
		}

		public float y
		{
			get { return mY; }
			set { mY = value; }
		}

		public float width
		{
			get { return mWidth; }
			set { mWidth = value; }
		}

		public float height
		{
			get { return mHeight; }
			set { mHeight = value; }
		}

		// Setting a minimum keeps the opposite edge in place; setting a maximum keeps the minimum.
		public float xMin
		{
			get { return mX; }
			set
			{
				float max = mX + mWidth;
				mX = value;
				mWidth = max - mX;
			}
		}

		public float yMin
		{
			get { return mY; }
			set
			{
				float max = mY + mHeight;
				mY = value;
				mHeight = max - mY;
			}
		}

		public float xMax
		{
			get { return mX + mWidth; }
			set { mWidth = value - mX; }
		}

		public float yMax
		{
			get { return mY + mHeight; }
			set { mHeight = value - mY; }
		}

		public Vector2 size
		{
			get { return new Vector2(mWidth, mHeight); }
			set
			{
				mWidth = value.x;
				mHeight = value.y;
			}
		}

		internal Vector2 center
		{
			get { return new Vector2(mX + mWidth / 2f, mY + mHeight / 2f); }
		}

		// Edges at the minimum are inside, edges at the maximum are not (as in Unity).
		internal bool Contains(Vector2 point)
		{
			return point.x >= xMin && point.x < xMax && point.y >= yMin && point.y < yMax;
		}

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "(x:{0:F2}, y:{1:F2}, width:{2:F2}, height:{3:F2})", mX, mY, mWidth, mHeight);
		}
	}
}
