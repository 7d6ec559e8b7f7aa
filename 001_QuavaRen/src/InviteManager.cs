/*
 * Keeps the client's invite state as a persistent singleton: per-hero send cooldowns, a set of
 * excluded hero indexes, and the latest received raid or PvP invite. AddRaidInvite and
 * AddPvPInvite record the newest invite in RecvInviteInfo and clear the accepted flag. They open
 * the shared InviteNotiPopup only when CanReceive allows it. EnterRaid and EnterPvP hide that
 * popup and route the player either inside the town UI or through the lobby. Changes to the
 * excluded set broadcast "RefreshInvite", which InvitePopupState uses to redraw its list.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using Nettention.Proud;

public class InviteManager : MonoSingletonWithCreateDontDestory<InviteManager>
{
	const float SendCooltime = 60f;

	/// <summary>
	/// Keyed by hero index; a resend replaces the entry, entries are never removed, and Update
	/// ticks every one each frame.
	/// </summary>
	public Dictionary<long, CoolTime> WaitTimers = new Dictionary<long, CoolTime>();	// index, timer

	/// <summary>
	/// Hero indexes marked through AddExceptUser; any change to the set broadcasts "RefreshInvite".
	/// </summary>
	HashSet<long> ExceptUserList = new HashSet<long>();

	public InviteNotiPopup PopupMng;
	public InviteInfo RecvInviteInfo = null;	// 받은 가장 최신 초대 정보
	public bool IsAcceptRecvInvite = false;		// 받은 초대를 수락했는지
	public bool IsRecvRaidInvite = false;		// 초대를 받았는지
	public bool IsRecvPvPInvite = false;		// PvP 초대를 받았는지
	public bool IsTestScene = false;			// 테스트씬에서 초대 테스트

	/// <summary>
	/// Starts a fresh 60-second cooldown for the hero and overwrites any running one, so resending
	/// restarts the full wait.
	/// </summary>
	public void AddTimer(long hero)
	{
		if (WaitTimers.ContainsKey(hero))
		{
			WaitTimers[hero] = new CoolTime(SendCooltime);
		}
		else
		{
			WaitTimers.Add(hero, new CoolTime(SendCooltime));
		}
	}

	/// <summary>
	/// Returns the remaining cooldown rounded to whole seconds, e.g. 12.4 gives 12; a hero with no
	/// timer gives 0.
	/// </summary>
	public int GetTimer(long hero)
	{
		if(WaitTimers.ContainsKey(hero))
		{
			return Mathf.RoundToInt((float)WaitTimers[hero].RemainingTime);
		}
		return 0;
	}

    private void Update()
    {
		foreach (var data in WaitTimers)
		{
			data.Value.TimeUpdate();
		}
    }

	public bool IsExceptUser(long index)
	{
		return ExceptUserList.Contains(index);
	}

	/// <summary>
	/// Only a real change to the set triggers "RefreshInvite", so adding or removing the same index
	/// twice does not redraw the list a second time.
	/// </summary>
	public void AddExceptUser(long index)
	{
		if(!ExceptUserList.Contains(index))
		{
			ExceptUserList.Add(index);
			UIStateManager.SendEventMessage("RefreshInvite");
		}
	}

	public void RemoveExceptUser(long index)
	{
		if(ExceptUserList.Contains(index))
		{
			ExceptUserList.Remove(index);
			UIStateManager.SendEventMessage("RefreshInvite");
		}
	}
	public void ClearExceptUser()
	{
		ExceptUserList.Clear();
		UIStateManager.SendEventMessage("RefreshInvite");
	}

	public void SetEnableNotiPopup(bool enable)
	{
		if (PopupMng != null && PopupMng.gameObject != null)
			PopupMng.gameObject.SetActive(enable);
	}

	/// <summary>
	/// Stamps the invite with real time since startup and makes it the current invite even when the
	/// popup is suppressed, so a later accept still finds it.
	/// </summary>
	public void AddRaidInvite(long sendHeroIndex, string sendHeroName, int raidID, long raidRoomUniqueID, int raidInviteID)
	{
		InviteRaidInfo newInviteInfo = new InviteRaidInfo();
		newInviteInfo.SendHeroIndex = sendHeroIndex;
		newInviteInfo.SendHeroName = sendHeroName;
		newInviteInfo.RaidID = raidID;
		newInviteInfo.RaidRoomUniqueID = raidRoomUniqueID;
		newInviteInfo.RaidInviteID = raidInviteID;
		newInviteInfo.ReceiveTime = Time.realtimeSinceStartup;
		IsAcceptRecvInvite = false;
		RecvInviteInfo = newInviteInfo;

		if (CanReceive())
			OpenInviteNotiPopup(newInviteInfo);
	}

	public void AddPvPInvite(long sendHeroIndex, string sendHeroName, int pvpRoomID)
	{
		InvitePvPInfo newInviteInfo = new InvitePvPInfo();
		newInviteInfo.SendHeroIndex = sendHeroIndex;
		newInviteInfo.SendHeroName = sendHeroName;
		newInviteInfo.PvPRoomID = pvpRoomID;
		newInviteInfo.ReceiveTime = Time.realtimeSinceStartup;
		IsAcceptRecvInvite = false;
		RecvInviteInfo = newInviteInfo;

		// #시나리오 도전중일떄도 초대를 받을 수 있도록 체크
		if (CanReceive())
			OpenInviteNotiPopup(newInviteInfo);
	}

	/// <summary>
	/// Instantiates the popup under PanelNGUI2 on first use and reuses it afterwards; Init then
	/// shows it for the invite.
	/// </summary>
	public void OpenInviteNotiPopup(InviteInfo info)
	{
		// 초대 팝업
		if (PopupMng == null)
		{
			var go = ResManager.LoadAndInstantiate("UI", "Common/Invite/InviteNotiPopup");
			GameUtility.SetInstancingObject(go, UIManager.getinstance.PanelNGUI2.transform);
			PopupMng = go.GetComponent<InviteNotiPopup>();
		}
		PopupMng.Init(info);
	}
	public void OpenInviteNotiPopup(int resultTestIdx)
	{
		// 초대 팝업
		if (PopupMng == null)
		{
			var go = ResManager.LoadAndInstantiate("UI", "Common/Invite/InviteNotiPopup");
			GameUtility.SetInstancingObject(go, UIManager.getinstance.PanelNGUI2.transform);
			PopupMng = go.GetComponent<InviteNotiPopup>();
		}
		PopupMng.Init(resultTestIdx);
	}

	/// <summary>
	/// Copies the server address and room ID onto the current raid invite, if there is one, then
	/// hides the popup. In town it opens the challenge map with RaidMainState; elsewhere it sends
	/// "GoLobby" with that state.
	/// </summary>
	public void EnterRaid(NamedAddrPort addr, int svrRoomID)
	{ 
		if(RecvInviteInfo != null && RecvInviteInfo.IsRaidInvite())
		{
			var raidInfo = RecvInviteInfo as InviteRaidInfo;
			raidInfo.RaidAddr = addr;
			raidInfo.SvrRoomID = svrRoomID;
		}
		SetEnableNotiPopup(false);
		if (MonoSingleton<TownMainManager>.IsValid())
		{
			UIStateManager.SendEventMessage("CloseAllPopupTown");
			UIStateManager.SendEventMessage("OpenChallengMapPopup", typeof(RaidMainState));
		}
		else
		{
			GameStateManager.SendEventMessage("GoLobby", typeof(RaidMainState));
		}

	}

	public void EnterPvP()
	{
		SetEnableNotiPopup(false);
		if (MonoSingleton<TownMainManager>.IsValid())
		{
			UIStateManager.SendEventMessage("CloseAllPopupTown");

			//상태 플레그 두번째 인자는 PvPRoomState팝업 로비에서 바로 들어왔는지 여부
			UIStateManager.SendEventMessage("OpenChallengMapPopup", typeof(PvPRoomState), true);
		}
		else
		{
			GameStateManager.SendEventMessage("GoLobby", typeof(PvPRoomState));
		}

	}

	/// <summary>
	/// Example: on the battle server, with no individual PvP matching and no PvP room sub-state
	/// open, this returns true. While individual matching runs, it returns true only inside a
	/// scenario dungeon or challenge tower.
	/// </summary>
	public bool CanReceive()
	{
		var subState_PvPLobbyState = GetTownSubState(typeof(PvPLobbyState));
		bool IndiRank = (subState_PvPLobbyState != null) ? (subState_PvPLobbyState as PvPLobbyState).IsIndivMatching : false;

		// 배틀서버에 있어야됨, 개인PvP진행중이면 초대 필요 없음. 개인PvP룸 UI면 초대 필요 없음
		bool battleRoom = IsBattleServer() && !IndiRank && !UIUtility.IsTownSubState(typeof(PvPRoomState));

		// 수락 응답 가능 상황 - 배틀 서버에 있는 Lobby / 시나리오 던전 도중
		return battleRoom || IsScenarioDungeon() || IsChallengeTower();
	}

	bool IsTown()
	{
		return MonoSingleton<TownMainManager>.IsValid() && MonoSingleton<TownMainManager>.Instance.GoWindowMode != null && !MonoSingleton<TownMainManager>.Instance.GoWindowMode.activeSelf;
	}
	bool IsBattleServer()
	{
		return NetworkManager.Instance.Battle != null;
	}

	/// <summary>
	/// Returns the open sub-state of the given type only when the current UI state is exactly
	/// TownUI_Running; otherwise it returns null.
	/// </summary>
	private UISubState_Base GetTownSubState(Type subStateType)
	{
		var curState = UIStateManager.Instance.GetCurState();

		if (curState != null && curState.GetType() == typeof(TownUI_Running))
		{
			var townRunningState = curState as TownUI_Running;
			if (townRunningState != null && townRunningState.TownMainState != null)
			{
				var Popup = townRunningState.TownMainState.FindPopup(subStateType);
				return Popup;
			}
		}
		return null;
	}

	bool IsScenarioDungeon()
	{
		return MonoSingletonWithCreate<DungeonManager>.IsValid() && DungeonManager.IsDungeon(DungeonType.Scenario) && UIStateManager.Instance.GetCurState().GetType() == typeof(DungeonUI_Running);
	}

	bool IsChallengeTower()
	{
		return MonoSingletonWithCreate<DungeonManager>.IsValid() && DungeonManager.IsDungeon(DungeonType.ChallengeTower) && UIStateManager.Instance.GetCurState().GetType() == typeof(ChallengeTowerUI_Running);
	}
}
