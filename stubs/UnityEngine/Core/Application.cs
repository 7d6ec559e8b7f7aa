// Engine stand-in: Application (platform, data paths under a temp folder, OpenURL only logs, Quit).
using System.IO;

namespace UnityEngine
{
	public enum RuntimePlatform
	{
		WindowsEditor = 7,
		IPhonePlayer = 8,
		Android = 11
	}

	public static class Application
	{
		static RuntimePlatform s_Platform = RuntimePlatform.WindowsEditor;
		static string s_DataPath;
		static string s_PersistentDataPath;

		public static RuntimePlatform platform { get { return s_Platform; } }

		/// <summary>
		/// Always true in this stub, while Unity reports false in the editor outside play mode.
		/// </summary>
		public static bool isPlaying { get { return true; } }

		// <temp>/QuavaRenEngine/Project/Assets, as an editor's project folder
		public static string dataPath
		{
			get
			{
				if (s_DataPath == null)
					s_DataPath = MakeDir(Path.Combine(Path.GetTempPath(), "QuavaRenEngine", "Project", "Assets"));
				return s_DataPath;
			}
		}

		public static string persistentDataPath
		{
			get
			{
				if (s_PersistentDataPath == null)
					s_PersistentDataPath = MakeDir(Path.Combine(Path.GetTempPath(), "QuavaRenEngine", "Persistent"));
				return s_PersistentDataPath;
			}
		}

		static string MakeDir(string path)
		{
			Directory.CreateDirectory(path);
			return path.Replace('\\', '/');
		}

		public static void OpenURL(string url)
		{
			// Only logs the URL, where Unity opens it with the system's handler.
			Debug.Log("Application.OpenURL: " + url);
		}

		public static void Quit()
		{
			EngineLoop.QuitRequested = true;
		}

		// ---- the host's, not the engine's API ----
		public static void HostSetPlatform(RuntimePlatform platform)
		{
			s_Platform = platform;
		}

		public static void HostSetDataPaths(string dataPath, string persistentDataPath)
		{
			s_DataPath = dataPath == null ? null : MakeDir(dataPath);
			s_PersistentDataPath = persistentDataPath == null ? null : MakeDir(persistentDataPath);
		}
	}
}
