// Engine stand-in: the stand-in's own entry (not the engine's API): runs frames, builds scene objects, resets the world.
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
	public static class EngineLoop
	{
		static float s_FrameDelta = 1f / 30f;
		static bool s_QuitSent;

		// the unscaled length of one frame, in seconds
		public static float FrameDelta
		{
			get { return s_FrameDelta; }
			set { s_FrameDelta = value > 0f ? value : s_FrameDelta; }
		}

		// every exception a message, coroutine or invoke threw (the engine logs them and goes on)
		public static readonly List<Exception> Exceptions = new List<Exception>();

		// where Debug writes (the console by default; null silences it)
		public static TextWriter LogWriter = Console.Out;

		// set by Application.Quit
		public static bool QuitRequested;

		// One frame: time, Start, FixedUpdate steps (with trigger physics), Update, coroutines, Invokes,
		// animators, LateUpdate, end-of-frame coroutines, deferred destroys, scene loads.
		public static void RunFrame()
		{
			float dt = s_FrameDelta;
			Time.s_FrameCount++;
			Time.s_UnscaledDeltaTime = dt;
			Time.s_UnscaledTime += dt;
			Time.s_DeltaTime = dt * Time.timeScale;
			Time.s_Time += Time.s_DeltaTime;
			Input.BeginFrame();
			AsyncOperation.AdvanceAll();
			World.RunStarts();

			int steps = 0;
			while (Time.s_FixedTime + Time.fixedDeltaTime <= Time.s_Time)
			{
				if (++steps > 50)
				{
					Time.s_FixedTime = Time.s_Time;
					break;
				}
				Time.s_FixedTime += Time.fixedDeltaTime;
				Time.s_InFixedStep = true;
				try
				{
					World.Broadcast("FixedUpdate");
					Physics.StepTriggers();
					Coroutines.RunPhase(Coroutines.Wait.FixedUpdate);
				}
				finally
				{
					Time.s_InFixedStep = false;
				}
			}

			World.RunStarts();
			World.Broadcast("Update");
			Coroutines.RunUpdatePhase();
			Invokes.Run();
			Animator.AdvanceAll(Time.deltaTime);
			World.Broadcast("LateUpdate");
			Coroutines.RunPhase(Coroutines.Wait.EndOfFrame);
			World.FlushDestroyQueue();
			SceneManager.ProcessPending();
			if (QuitRequested && !s_QuitSent)
			{
				s_QuitSent = true;
				World.SendToAll("OnApplicationQuit", null);
			}
		}

		public static void RunFrames(int n)
		{
			for (int i = 0; i < n; i++)
				RunFrame();
		}

		// frames for that many unscaled seconds (at least one)
		public static void RunFor(float seconds)
		{
			int n = Math.Max(1, (int)Math.Ceiling(seconds / s_FrameDelta - 0.0001f));
			RunFrames(n);
		}

		// A scene object as the engine builds it: the components (types from the game or the stand-ins), each empty
		// serialized reference field given a blank placeholder, then Awake and OnEnable.
		public static GameObject BuildSceneObject(string name, params Type[] components)
		{
			return Views.BuildSceneObject(name, components);
		}

		// A scene object described as a view (Resources/<path>.prefab.json), built into the world under its own name;
		// null for an unknown path.
		public static GameObject BuildSceneFromView(string path)
		{
			return Views.BuildSceneFromView(path);
		}

		// the application going to the background (true) or coming back (false): OnApplicationFocus, then OnApplicationPause
		public static void SendApplicationPause(bool paused)
		{
			World.SendToAll("OnApplicationFocus", !paused);
			World.SendToAll("OnApplicationPause", paused);
		}

		// destroys every object (DontDestroyOnLoad ones too) and resets time, input, loads and pending work
		public static void ResetWorld()
		{
			World.DestroyAll();
			Coroutines.Clear();
			Invokes.Clear();
			AsyncOperation.ClearAll();
			SceneManager.Reset();
			Resources.ClearCache();
			Time.ResetState();
			Input.ResetState();
			Exceptions.Clear();
			QuitRequested = false;
			s_QuitSent = false;
		}
	}
}
