using UnityEngine;
using System;
using System.IO;
using System.Collections.Generic;
using Newtonsoft.Json;
using QuavaRen;

/// <summary>
/// The player's local options and login ids, kept in LocalAppInfo.json under the engine's
/// persistentDataPath. The callers change fields and then call SaveLocalAppInfo. The password is
/// kept only in AES form (AESCrypto).
/// </summary>
public class LocalAppInfo
{
	const string FILE_NAME = "LocalAppInfo.json";

	static LocalAppInfo CurLocalAppInfo = null;

	#region Login

	/// <summary>
	/// Empty until an account is made or a platform login binds one.
	/// </summary>
	public string UserID = string.Empty;

	[JsonProperty]
	string Password = string.Empty;

	[JsonProperty]
	long Credential = 0;

	[JsonProperty]
	string DeviceUniqueID = string.Empty;

	/// <summary>
	/// 1 when the last login went through that platform, 0 otherwise.
	/// </summary>
	public int IsGoogleLogin = 0;
	public int IsFacebookLogin = 0;

	public bool IsAgreements = false;

	/// <summary>
	/// The lobby chosen last (CLobbyInfo.m_index); -1 until one is chosen.
	/// </summary>
	public int ServerSelectIndex = -1;

	/// <summary>
	/// Stages of the first-run funnel: 1000 on a fresh install, 5000 once the title was shown,
	/// 10000 once a hero was created.
	/// </summary>
	public float ApproachProgress = 1000f;

	[JsonProperty]
	eREQUIREMENT_CLASS LastConnetClass = eREQUIREMENT_CLASS.NONE;

	#endregion

	#region Options

	public bool IsStayOn = true;
	public bool IsGameNotify = true;
	public bool IsEventNotify = true;
	public bool IsBGM = true;
	public bool IsSoundFx = true;
	public bool IsFx = true;
	public bool IsTownUnit = true;

	/// <summary>
	/// Option lines with three choices (0 to 2).
	/// </summary>
	public int FrameDegree = 1;
	public int TownCameraFov = 1;

	public bool IsDescendOrderItem = true;
	public bool IsDescendOrderCard = true;

	/// <summary>
	/// DateTime.Now.Date.ToString() of the day the notice was closed "for today".
	/// </summary>
	public string NoticeCloseToday = string.Empty;

	[JsonProperty]
	ControlType GameControlType = ControlType.Default;

	[JsonProperty]
	bool ScenarioAutoControl = false;

	[JsonProperty]
	Dictionary<InvenCleanupMode, List<bool>> InvenCleanupOptions = new Dictionary<InvenCleanupMode, List<bool>>();

	#endregion

	#region Content marks

	[JsonProperty]
	List<RaidNewGroupData> RaidNewList = new List<RaidNewGroupData>();

	[JsonProperty]
	List<int> ReadQuests = new List<int>();

	[JsonProperty]
	List<long> RecvEventMissions = new List<long>();

	[JsonProperty]
	List<long> ConfirmedEventMissions = new List<long>();

	#endregion

	#region Load and save

	static string FilePath
	{
		get { return Path.Combine(Application.persistentDataPath, FILE_NAME); }
	}

	/// <summary>
	/// The info in use: loaded from the file the first time, or a fresh one when there is no
	/// readable file.
	/// </summary>
	public static LocalAppInfo GetCurLocalAppInfo()
	{
		if (CurLocalAppInfo == null)
		{
			CurLocalAppInfo = Load();
		}
		return CurLocalAppInfo;
	}

	/// <summary>
	/// Writes the info to the file; it becomes the info in use.
	/// </summary>
	public static void SaveLocalAppInfo(LocalAppInfo info)
	{
		if (info == null)
			return;

		CurLocalAppInfo = info;
		try
		{
			File.WriteAllText(FilePath, JsonConvert.SerializeObject(info, Formatting.Indented));
		}
		catch (Exception e)
		{
			Debug.LogError(string.Format("SaveLocalAppInfo failed : {0}", e.Message));
		}
	}

	static LocalAppInfo Load()
	{
		try
		{
			if (File.Exists(FilePath))
			{
				LocalAppInfo info = JsonConvert.DeserializeObject<LocalAppInfo>(File.ReadAllText(FilePath));
				if (info != null)
					return info;
			}
		}
		catch (Exception e)
		{
			Debug.LogError(string.Format("LocalAppInfo unreadable, starting afresh : {0}", e.Message));
		}
		return new LocalAppInfo();
	}

	#endregion

	#region Login ids

	/// <summary>
	/// No account id saved yet on this device.
	/// </summary>
	public bool IsFirstLogin()
	{
		return string.IsNullOrEmpty(UserID);
	}

	public bool IsGuest()
	{
		return IsGoogleLogin <= 0 && IsFacebookLogin <= 0;
	}

	public string GetPassword()
	{
		return AESCrypto.DecryptAES(Password);
	}

	public void SetPassword(string password)
	{
		Password = AESCrypto.EncryptAES(password);
	}

	/// <summary>
	/// This install's login credential, made once (a random positive number) and kept.
	/// </summary>
	public long GetCredential()
	{
		if (Credential <= 0)
		{
			byte[] bytes = Guid.NewGuid().ToByteArray();
			Credential = BitConverter.ToInt64(bytes, 0) & long.MaxValue;
			if (Credential == 0)
				Credential = 1;
		}
		return Credential;
	}

	/// <summary>
	/// An id made once for this install; stands for the device's unique identifier.
	/// </summary>
	public string GetDeviceUniqueID()
	{
		if (string.IsNullOrEmpty(DeviceUniqueID))
			DeviceUniqueID = Guid.NewGuid().ToString("N");
		return DeviceUniqueID;
	}

	public void SetGoogleLogin(bool isLogin)
	{
		IsGoogleLogin = isLogin ? 1 : 0;
	}

	public void SetFacebookLogin(bool isLogin)
	{
		IsFacebookLogin = isLogin ? 1 : 0;
	}

	public bool IsServerSelected()
	{
		return ServerSelectIndex >= 0;
	}

	public eREQUIREMENT_CLASS GetLastConnetClass()
	{
		return LastConnetClass;
	}

	public void SetLastConnetClass(eREQUIREMENT_CLASS playerClass)
	{
		LastConnetClass = playerClass;
	}

	#endregion

	#region Options

	public ControlType GetGameControlType()
	{
		return GameControlType;
	}

	public void SetGameControlType(ControlType type)
	{
		GameControlType = type;
	}

	public bool IsScenarioAutoControl()
	{
		return ScenarioAutoControl;
	}

	public void SetScenarioAutoControl(bool isAuto)
	{
		ScenarioAutoControl = isAuto;
	}

	/// <summary>
	/// The saved check marks of an inventory cleanup frame, null when none are saved.
	/// </summary>
	public List<bool> GetInvenCleanupSelectOption(InvenCleanupMode mode)
	{
		List<bool> options;
		if (InvenCleanupOptions.TryGetValue(mode, out options))
			return new List<bool>(options);
		return null;
	}

	public void SetInvenCleanupOption(InvenCleanupMode mode, List<bool> options)
	{
		InvenCleanupOptions[mode] = options == null ? null : new List<bool>(options);
	}

	#endregion

	#region Content marks

	public List<RaidNewGroupData> GetRaidNewList()
	{
		return RaidNewList;
	}

	public void SetRaidNewList(List<RaidNewGroupData> raidNewList)
	{
		RaidNewList = raidNewList;
	}

	public bool IsReadQuest(int questIndex)
	{
		return ReadQuests.Contains(questIndex);
	}

	public void SetReadQuest(int questIndex)
	{
		if (!ReadQuests.Contains(questIndex))
			ReadQuests.Add(questIndex);
	}

	/// <summary>
	/// The event missions the server sent last.
	/// </summary>
	public void SetRecvEventMissionList(List<CUserEventMission> missionList)
	{
		RecvEventMissions = EventMissionIndexes(missionList);
	}

	/// <summary>
	/// The player has seen these event missions.
	/// </summary>
	public void OnConfirmEventMissionList(List<CUserEventMission> missionList)
	{
		ConfirmedEventMissions = EventMissionIndexes(missionList);
	}

	/// <summary>
	/// True when a received event mission has not been seen yet.
	/// </summary>
	public bool IsNewEventMissionList()
	{
		for (int i = 0; i < RecvEventMissions.Count; ++i)
		{
			if (!ConfirmedEventMissions.Contains(RecvEventMissions[i]))
				return true;
		}
		return false;
	}

	static List<long> EventMissionIndexes(List<CUserEventMission> missionList)
	{
		List<long> indexes = new List<long>();
		if (missionList != null)
		{
			for (int i = 0; i < missionList.Count; ++i)
			{
				if (missionList[i] != null)
					indexes.Add(missionList[i].m_index);
			}
		}
		return indexes;
	}

	#endregion
}
