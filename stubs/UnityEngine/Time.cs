// Stand-in for UnityEngine.Time (Unity engine): game time without a wall clock. Every frame is
// 1/60 s; time is constant within a frame.
namespace UnityEngine
{
	public static class Time
	{
		private const float FrameSeconds = 1f / 60f;

		private static float mTime;
		private static float mFixedDeltaTime = FrameSeconds;

		public static float time
		{
			get { return mTime; }
		}

		public static float deltaTime
		{
			get { return InFixedStep ? mFixedDeltaTime : FrameSeconds; }
		}

		public static float fixedDeltaTime
		{
			get { return mFixedDeltaTime; }
			set { mFixedDeltaTime = value; }
		}

		// True during FixedUpdate and the physics step, where deltaTime is fixedDeltaTime.
		internal static bool InFixedStep { get; set; }

		internal static void SetFrame(int frame)
		{
			mTime = (float)(frame / 60.0);
		}

		internal static void Reset()
		{
			mTime = 0;
			mFixedDeltaTime = FrameSeconds;
			InFixedStep = false;
		}
	}
}
