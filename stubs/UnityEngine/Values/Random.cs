// Engine stand-in: Random (seedable; an int range excludes its max, a float range includes it).
namespace UnityEngine
{
	public static class Random
	{
		static System.Random rng = new System.Random();
		static readonly object gate = new object();

		// reseeds the generator, for repeatable runs and tests
		public static void InitState(int seed)
		{
			lock (gate)
			{
				rng = new System.Random(seed);
			}
		}

		static float value
		{
			get
			{
				lock (gate)
				{
					// 0..1, both ends included
					return (float)(rng.Next(0, 16777217) / 16777216.0);
				}
			}
		}

		public static float Range(float min, float max)
		{
			return min + (max - min) * value;
		}

		public static int Range(int min, int max)
		{
			if (min >= max)
			{
				return min;
			}
			lock (gate)
			{
				return rng.Next(min, max);
			}
		}

		public static int RandomRange(int min, int max)
		{
			return Range(min, max);
		}
	}
}
