/*
 * Drives the town mission screen as a UI sub-state. OnEnter loads the mission panel once, parents
 * it under the first NGUI panel, keeps its MissionManager, and opens the daily tab with its title.
 * OnActive and OnInactive only show or hide that panel and restore the title. OnExit clears the
 * current tab's new marker, reports to the town menu whether MissionStateManager still has a done
 * mission, and destroys the panel, so the next OnEnter loads it again. OnEvent routes tab clicks,
 * reward clicks, the server's reward callback, reward-effect popups and mission-change notices
 * either to the panel or to server requests.
 */
using System.Collections.Generic;
using QuavaRen;
using UnityEngine;

public class MissionState : UISubState_Base {
	private GameObject StateObj;
	/// <summary>
	/// Component taken from StateObj in OnEnter; it is null until the first OnEnter has run.
	/// </summary>
	private MissionManager MissionMng;

	/// <summary>
	/// Cached so OnActive can resend the title; while it is still empty because OnEnter has not
	/// run, OnActive sends nothing.
	/// </summary>
	private string TitleStr = string.Empty;

	public override void SetParams(params object[] stateParams) {
		base.SetParams(stateParams);
	}

	public override void SetOpen(params object[] stateParams)
	{
		base.SetOpen(stateParams);

		// MissionMng is null before the first OnEnter, so reopening re-forces the tab already
		// shown only once a panel exists.
		if(MissionMng != null) { 
			MissionMng.OnClickTabForce(MissionMng.TabType);
		}
	}

	public override void OnEnter() { 
		base.OnEnter();

		// The panel is built only when none exists; OnExit destroys it and clears StateObj, so
		// each enter after an exit loads a fresh copy.
		if (StateObj == null)
		{
			StateObj = ResManager.LoadAndInstantiate("UI", "/Town/Mission/MissionPanel", false, true);
			GameUtility.SetInstancingObject(StateObj, UIManager.getinstance.PanelNGUI1.transform, false);
			
			MissionMng = StateObj.GetComponent<MissionManager>();
		}

		// Every enter starts on the daily tab, whatever tab was shown before.
		MissionMng.OnClickTabForce(MissionTabType.Day);
		TitleStr = TableHelper.GetText(59001);
		UIStateManager.SendEventMessage("SetTownModeTitleText", TitleStr);
	}

	public override void OnExit() {
		base.OnExit();

		// Runs before the panel is destroyed below, because MissionMng lives on StateObj.
		MissionMng.RemoveNewCurrentTab();

		UIStateManager.SendEventMessage("NotiNewTownSubMenu", TownSubButton.ButtonType.MISSION, MonoSingletonWithCreate<MissionStateManager>.Instance.IsMissionDone());
		
		UIStateManager.SendEventMessage("OpenReserveState");

		// Unlike OnInactive, which only hides the panel, exit destroys it after posting the town
		// menu notices.
		if (StateObj != null) { 
			ResManager.Destroy(StateObj);
			StateObj = null;
		}
	}

	public override void OnActive() {
		base.OnActive();

		if (StateObj != null) { 
			StateObj.SetActive(true);
		}

		if (!string.IsNullOrEmpty(TitleStr)) {
			UIStateManager.SendEventMessage("SetTownModeTitleText", TitleStr);
		}

	}

	public override void OnInactive() {
		base.OnInactive();

		if (StateObj != null) { 
			StateObj.SetActive(false);
		}

	}

	public override void OnEvent(EventMessage msg) {
		base.OnEvent(msg);

		// The cast is unchecked, so eMsg is null for a plain EventMessage; every case that reads
		// parameters needs an EventMessageEx.
		EventMessageEx eMsg = msg as EventMessageEx;
		switch (msg.Msg) {
			case "OnClickMissionTabDaily": MissionMng.OnClickTab(MissionTabType.Day); break;
			case "OnClickMissionTabWeek": MissionMng.OnClickTab(MissionTabType.Week); break;
			case "OnClickMissionTabEvent": MissionMng.OnClickTab(MissionTabType.Event); break;

			case "OnClickMissionRewardBtn":
				OnClickRewardBtn(eMsg.GetInParam<CUserMission>(0));
				break;

			case "OnClickEventMissionRewardBtn":
				OnClickRewardBtn(eMsg.GetInParam<CUserEventMission>(0));
				break;

			case "OnCallbackMissionReward":
				// Parameters in order: result code, mission ID, reward list, and whether it was an
				// event mission.
				OnCallbackMissionReward(eMsg.GetInParam<MissionRewardResult>(0), eMsg.GetInParam<int>(1), eMsg.GetInParam<CRewardList>(2), eMsg.GetInParam<bool>(3));
				break;
				
				
			case "OpenRewardMailEffect":
				// Appends 148 after the sender's params, so RewardMailState receives it as the
				// last parameter.
				eMsg.AddInParam(148);
				AddPopup(typeof(RewardMailState), eMsg.InParams);					
				break;
			case "OpenRewardListEffect":
 				AddPopup(typeof(RewardListState), eMsg.InParams);
				break;
			case "OpenItemOpenEffect":
				AddPopup(typeof(MailItemGachaEffectState), eMsg.InParams);
				break;
			case "OpenCardOpenEffect":
				AddPopup(typeof(CardOpenEffectState), eMsg.InParams);
				break;


			case "NOTI_UserMissionChange":
				// 기본 임무 업데이트
				MissionMng.RenewalUI();
				break;
			case "NOTI_GameMissionChange":
				// 이벤트 임무 업데이트
				MissionMng.OnClickTabForce(MissionMng.TabType);
				break;
		}
	}

	/// <summary>
	/// Claims the reward when the mission is DONE. Otherwise, boss-kill or chapter-clear conditions
	/// open WorldmapState as parent popup with the reserved episode ID, and DAY_MISSION_CLEAR_COUNT
	/// posts the daily-tab event. Other conditions only play the sound: 141, or 124 after a claim.
	/// </summary>
	private void OnClickRewardBtn(CUserMission msData) {
		if (msData == null) {
			return;
		}

		int soundID = 141;
		if (msData.m_missionState == QuavaRen.MissionState.DONE) {
			// Only sends the request; the outcome arrives later as OnCallbackMissionReward through
			// OnEvent.
			MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_RewardMission((Nettention.Proud.HostID)1, Nettention.Proud.RmiContext.ReliableSend, Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index, msData.m_templateID);
			soundID = 124;
		}
		else {
			if (msData.m_condition == eCONDITON.BOSS_MONSTER_KILL
				|| msData.m_condition == eCONDITON.CHAPTER_CLEAR_COUNT) {
				SetParentPopup(typeof(WorldmapState), UIManager.getinstance.GetReserveEpisodeID);
			}
			else if (msData.m_condition == eCONDITON.DAY_MISSION_CLEAR_COUNT) {
				UIStateManager.SendEventMessage("OnClickMissionTabDaily");
			}
		}
		MonoSingletonWithCreate<SoundManager>.Instance.PlaySFX(soundID);
	}
	/// <summary>
	/// Event-mission counterpart using raw codes. Status 3 takes the claim branch, the same value
	/// CompareMission sorts first; conditions 8 or 1 open the worldmap, while 3 switches to the
	/// daily tab.
	/// </summary>
	private void OnClickRewardBtn(CUserEventMission msData) {
		if (msData == null) {
			return;
		}

		int soundID = 141;
		if (msData.m_status == 3) {
			// The request is keyed by m_index cast to int rather than by a template ID as in the
			// regular mission request.
			MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_EventMissionReward((Nettention.Proud.HostID)1, Nettention.Proud.RmiContext.ReliableSend, Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index, (int)msData.m_index);
			soundID = 124;
		}
		else {
			if (msData.m_condition == 8
				|| msData.m_condition == 1) {
				SetParentPopup(typeof(WorldmapState), UIManager.getinstance.GetReserveEpisodeID);
			}
			else if (msData.m_condition == 3) {
				UIStateManager.SendEventMessage("OnClickMissionTabDaily");
			}
		}
		MonoSingletonWithCreate<SoundManager>.Instance.PlaySFX(soundID);
	}

	/// <summary>
	/// On OK, the mission ID is removed from the matching new-marker dictionary and clear list, the
	/// reward effect is shown, and the list is requested again. Listed failures show an alert with
	/// InitMissionList as its button callback. MAX_MAIL_BOX asks yes or no, with MoveToMailState as
	/// the callback. Any other result does nothing.
	/// </summary>
	private void OnCallbackMissionReward(MissionRewardResult result, int missionID, CRewardList rewardList, bool isEventMission) {
		switch (result) {
		case MissionRewardResult.OK:
			// 보상 연출
			if (!isEventMission && Singleton<VData>.Instance.EpisodeMng.EpisodeAchievementEvent.MissionNewDic.ContainsKey(missionID) == true) {
				Singleton<VData>.Instance.EpisodeMng.EpisodeAchievementEvent.MissionNewDic.Remove(missionID);
			}
			else if (isEventMission && Singleton<VData>.Instance.EpisodeMng.EpisodeAchievementEvent.EventNewDic.ContainsKey(missionID) == true) {
				Singleton<VData>.Instance.EpisodeMng.EpisodeAchievementEvent.EventNewDic.Remove(missionID);
			}

			if (!isEventMission) {
				Singleton<VData>.Instance.EpisodeMng.EpisodeAchievementEvent.RemoveMissionClearList(missionID);
			}

			if (isEventMission ) {
				Singleton<VData>.Instance.EpisodeMng.EpisodeAchievementEvent.RemoveEventMissionClearList(missionID);
			}
			
			AcquireEffectUtil.ShowAcquireEffect(rewardList, TableHelper.GetText(60026), null);					
			// The list is requested again from the server rather than updated locally.
			InitMissionList();

			break;
		case MissionRewardResult.REWARD_FAIL:
		case MissionRewardResult.MISSION_ING:
		case MissionRewardResult.ALREADY_GET:
		case MissionRewardResult.INVALID_MISSION:
			// (int)result doubles as the text table ID, so each listed failure code needs a
			// matching text entry.
			UIManager.getinstance.AlertPopupState(TableHelper.GetText((int)result), AlertPopupScript.BUTTONTYPE.OK, InitMissionList);
			break;
		case MissionRewardResult.MAX_MAIL_BOX:
			UIManager.getinstance.AlertPopupState(string.Format("{0}\n{1}", TableHelper.GetText(59008), TableHelper.GetText(59009)), AlertPopupScript.BUTTONTYPE.YESORNO, MoveToMailState);
			break;
		}
	}

	private void InitMissionList() {
		// 미션 리스트 갱신
		MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_MissionList((Nettention.Proud.HostID)1, Nettention.Proud.RmiContext.ReliableSend, Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index);
	}

	private void MoveToMailState() {
		// Only sends the mail-list request; nothing here opens a mail screen directly.
		MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_GetMailList((Nettention.Proud.HostID)1, Nettention.Proud.RmiContext.ReliableSend, Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index);
	}

}
