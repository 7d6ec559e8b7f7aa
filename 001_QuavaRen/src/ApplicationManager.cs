using UnityEngine;
using System;

/// <summary>
/// The application: build settings (BuildInfo), the player's local options (LocalInfo), device
/// ids, quit and restart, and the screens shown (LogScreen, for analytics: nothing is sent).
/// Both BuildInfo and LocalInfo load on first use, so they are there even before Init.
/// </summary>
public class ApplicationManager : MonoSingletonWithCreateDontDestory<ApplicationManager>
{
	BuildInfo buildInfo = null;
	LocalAppInfo localInfo = null;
	bool isInit = false;

	public BuildInfo BuildInfo
	{
		get
		{
			if (buildInfo == null)
				buildInfo = BuildInfo.Load();
			return buildInfo;
		}
	}

	public LocalAppInfo LocalInfo
	{
		get
		{
			if (localInfo == null)
				localInfo = LocalAppInfo.GetCurLocalAppInfo();
			return localInfo;
		}
	}

	/// <summary>
	/// The id the server gave this device for push registration (RES_SendDeviceInfo); 0 until then.
	/// </summary>
	public long DeviceServerID { get; set; }

	/// <summary>
	/// This install's unique id, kept in LocalInfo; a guest account is made for it.
	/// </summary>
	public string DeviceID
	{
		get { return LocalInfo.GetDeviceUniqueID(); }
	}

	public string DeviceModelInfo
	{
		get { return Environment.MachineName; }
	}

	public string DeviceOSInfo
	{
		get { return Environment.OSVersion.ToString(); }
	}

	/// <summary>
	/// Loads the settings and the local options and applies the options. Later calls do nothing.
	/// </summary>
	public void Init()
	{
		if (isInit)
			return;
		isInit = true;

		Debug.Log(string.Format("ApplicationManager.Init : entry server {0}:{1}, {2}", BuildInfo.ServerIP, BuildInfo.ServerPort, BuildInfo.GetDisplayVersionString()), GameLogType.System);

		SetStayOn();
		SetFrameRate();
		SetBGM();
		SetSoundFx();
		SetFx();
		SetGameNotify();
		SetEventNotify();
		SetTownUnit();
		SetTownCameraFov();
	}

	/// <summary>
	/// Notes the screen now shown (Title, Town, ...) for analytics; nothing is sent.
	/// </summary>
	public void LogScreen(string screenName)
	{
		Debug.Log(string.Format("Screen : {0}", screenName), GameLogType.System);
	}

	public static void Quit()
	{
		Application.Quit();
	}

	/// <summary>
	/// A mobile build restarts the process; here the running states leave (a scene load they hold
	/// is let go), every object goes (those kept over scene loads too) and the first scene loads
	/// again, as a new process starts (the title inits VData anew).
	/// </summary>
	public static void RestartApp()
	{
		if (GameStateManager.IsValid())
			GameStateManager.Instance.ClearStates();
		foreach (UnityEngine.Object go in FindObjectsOfType(typeof(GameObject)))
			Destroy(go);
		UnityEngine.SceneManagement.SceneManager.LoadScene(GameConf.OpenSceneName);
	}

	#region Options (LocalInfo applied)

	// The options change how the device behaves (screen lock, frame rate, sound, effects, push,
	// other players in town, town zoom). The headless engine has no screen, sound or push, so
	// each only takes note of the value; the game reads LocalInfo where it needs one.

	public void SetStayOn()
	{
	}

	public void SetFrameRate()
	{
	}

	public void SetBGM()
	{
	}

	public void SetSoundFx()
	{
	}

	public void SetFx()
	{
	}

	public void SetGameNotify()
	{
	}

	public void SetEventNotify()
	{
	}

	public void SetTownUnit()
	{
	}

	public void SetTownCameraFov()
	{
	}

	#endregion
}
