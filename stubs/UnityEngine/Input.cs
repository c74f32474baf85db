// Stand-in for UnityEngine.Input, Touch and KeyCode (Unity engine): the touches, Back key and
// acceleration of the current frame, as the Player sets them through SetFrame.
namespace UnityEngine
{
	public struct Touch
	{
		private readonly int mFingerId;
		private readonly Vector2 mPosition;

		internal Touch(int fingerId, Vector2 position)
		{
			mFingerId = fingerId;
			mPosition = position;
		}

		public int fingerId
		{
			get { return mFingerId; }
		}

		public Vector2 position
		{
			get { return mPosition; }
		}
	}

	public enum KeyCode
	{
		Escape = 27
	}

	public static class Input
	{
		private static Touch[] mTouches = new Touch[0];
		private static bool mBackKeyUp;
		private static Vector3 mAcceleration = new Vector3(0, 0, 0);
		private static bool mSimulateMouseWithTouches = true;

		public static Touch[] touches
		{
			get { return (Touch[])mTouches.Clone(); }
		}

		public static int touchCount
		{
			get { return mTouches.Length; }
		}

		// There is no mouse; with simulateMouseWithTouches the first touch acts as the left button.
		public static Vector3 mousePosition
		{
			get
			{
				if (mSimulateMouseWithTouches && mTouches.Length > 0)
				{
					Vector2 p = mTouches[0].position;
					return new Vector3(p.x, p.y, 0);
				}
				return new Vector3(0, 0, 0);
			}
		}

		public static bool simulateMouseWithTouches
		{
			get { return mSimulateMouseWithTouches; }
			set { mSimulateMouseWithTouches = value; }
		}

		public static Vector3 acceleration
		{
			get { return mAcceleration; }
		}

		public static bool GetMouseButton(int button)
		{
			return button == 0 && mSimulateMouseWithTouches && mTouches.Length > 0;
		}

		public static bool GetKeyUp(KeyCode key)
		{
			return key == KeyCode.Escape && mBackKeyUp;
		}

		// Input for the next frame; touches and the Back key last one frame, acceleration stays.
		internal static void SetFrame(Touch[] touches, bool backKeyUp, Vector3 acceleration)
		{
			mTouches = touches == null ? new Touch[0] : (Touch[])touches.Clone();
			mBackKeyUp = backKeyUp;
			mAcceleration = acceleration;
		}

		internal static void EndFrame()
		{
			mTouches = new Touch[0];
			mBackKeyUp = false;
		}

		internal static void Reset()
		{
			EndFrame();
			mAcceleration = new Vector3(0, 0, 0);
			mSimulateMouseWithTouches = true;
		}
	}
}
