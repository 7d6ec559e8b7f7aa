// Engine stand-in: Time, advanced by the stand-in's loop (EngineLoop); realtimeSinceStartup is the loop's unscaled clock.
namespace UnityEngine
{
	public static class Time
	{
		static float s_TimeScale = 1f;
		static float s_FixedDeltaTime = 0.02f;
		internal static float s_DeltaTime;
		internal static float s_UnscaledDeltaTime;
		internal static float s_Time;
		internal static float s_UnscaledTime;
		internal static float s_FixedTime;
		internal static int s_FrameCount;
		internal static bool s_InFixedStep;

		public static float deltaTime { get { return s_InFixedStep ? s_FixedDeltaTime : s_DeltaTime; } }

		public static float unscaledDeltaTime { get { return s_UnscaledDeltaTime; } }

		/// <summary>
		/// This is the raw frame delta, with no smoothing as Unity applies.
		/// </summary>
		public static float smoothDeltaTime { get { return s_DeltaTime; } }

		public static float time { get { return s_InFixedStep ? s_FixedTime : s_Time; } }

		public static float unscaledTime { get { return s_UnscaledTime; } }

		public static float realtimeSinceStartup { get { return s_UnscaledTime; } }

		public static int frameCount { get { return s_FrameCount; } }

		public static float timeScale
		{
			get { return s_TimeScale; }
			set { s_TimeScale = value < 0f ? 0f : value; }
		}

		public static float fixedDeltaTime
		{
			get { return s_FixedDeltaTime; }
			set { s_FixedDeltaTime = value > 0.0001f ? value : 0.0001f; }
		}

		internal static void ResetState()
		{
			s_TimeScale = 1f;
			s_FixedDeltaTime = 0.02f;
			s_DeltaTime = s_UnscaledDeltaTime = s_Time = s_UnscaledTime = s_FixedTime = 0f;
			s_FrameCount = 0;
			s_InFixedStep = false;
		}
	}
}
