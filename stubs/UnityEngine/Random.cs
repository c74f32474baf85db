// Stand-in for UnityEngine.Random (Unity engine): a seeded xorshift generator, so runs repeat.
namespace UnityEngine
{
	public static class Random
	{
		private const int kSeed = 20160101;

		private static uint sX;
		private static uint sY;
		private static uint sZ;
		private static uint sW;

		static Random()
		{
			Reset();
		}

		// Re-seeds with the fixed seed.
		internal static void Reset()
		{
			sX = (uint)kSeed;
			sY = sX * 1812433253u + 1u;
			sZ = sY * 1812433253u + 1u;
			sW = sZ * 1812433253u + 1u;
		}

		// max is exclusive (returns min when min == max).
		public static int Range(int min, int max)
		{
			if (min < max)
			{
				return (int)(min + (long)(Next() % (ulong)((long)max - min)));
			}
			if (min > max)
			{
				return (int)(min - (long)(Next() % (ulong)((long)min - max)));
			}
			return min;
		}

		// max is inclusive.
		public static float Range(float min, float max)
		{
			float t = (Next() & 0x7FFFFFu) / 8388607f;
			return min + (max - min) * t;
		}

		private static uint Next()
		{
			uint t = sX ^ (sX << 11);
			sX = sY;
			sY = sZ;
			sZ = sW;
			sW = sW ^ (sW >> 19) ^ t ^ (t >> 8);
			return sW;
		}
	}
}
