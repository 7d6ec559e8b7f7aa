// Engine stand-in: SceneManager (a load destroys the roots not kept by DontDestroyOnLoad, then raises sceneLoaded for the host to build the scene).
using System;
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
	public struct Scene
	{
		internal string m_Name;

		public string name { get { return m_Name; } }
	}

	public enum LoadSceneMode
	{
		Single = 0,
		Additive = 1
	}

	public static class SceneManager
	{
		sealed class SceneLoad : AsyncOperation
		{
			internal readonly string SceneName;
			internal SceneLoad(string name) : base(false) { SceneName = name; }
			// loading stops at 0.9 until activation is allowed; the switch happens at the end of a frame
			internal override void Advance() { m_Progress = 0.9f; }
		}

		static readonly List<SceneLoad> s_Loads = new List<SceneLoad>();
		static Scene s_Active;

		// raised after a load, once the old scene's objects are gone: the host builds the new scene's objects
		public static event Action<Scene, LoadSceneMode> sceneLoaded;

		public static void LoadScene(string sceneName)
		{
			SceneLoad op = new SceneLoad(sceneName);
			op.m_Progress = 0.9f;
			s_Loads.Add(op);
		}

		public static AsyncOperation LoadSceneAsync(string sceneName)
		{
			SceneLoad op = new SceneLoad(sceneName);
			s_Loads.Add(op);
			return op;
		}

		public static Scene GetActiveScene()
		{
			return s_Active;
		}

		// end of frame: the first load that is ready and allowed switches the scene
		internal static void ProcessPending()
		{
			while (s_Loads.Count > 0)
			{
				SceneLoad op = s_Loads[0];
				if (op.progress < 0.9f || !op.allowSceneActivation)
					return;
				s_Loads.RemoveAt(0);
				World.DestroySceneRoots();
				s_Active.m_Name = op.SceneName;
				op.Complete();
				Debug.Log("SceneManager: loaded " + op.SceneName);
				Action<Scene, LoadSceneMode> handler = sceneLoaded;
				if (handler != null)
				{
					try
					{
						handler(s_Active, LoadSceneMode.Single);
					}
					catch (Exception e)
					{
						World.Report(e);
					}
				}
			}
		}

		internal static void Reset()
		{
			s_Loads.Clear();
			s_Active = default(Scene);
		}
	}
}
