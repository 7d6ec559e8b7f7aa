/*
 * Shows either a timed invite notice or a result message, and sends the player's accept or deny to
 * the battle server. Update closes the whole popup once the notice's cooldown ends. It shows the
 * notice frame only while InviteManager.CanReceive is true. Accepting reads
 * InviteManager.RecvInviteInfo. Outside town it first asks for confirmation; inside town it
 * requests entry at once.
 */
using UnityEngine;
using Nettention.Proud;

public class InviteNotiPopup : MonoBehaviour
{
	public UIPanel FadePanel;
	public FrameInviteNoti FrameNoti;
	public FrameInviteResult FrameResult;

	/// <summary>
	/// Set by the invite Init and cleared by the result Init; Update auto-closes the popup only
	/// while this is set.
	/// </summary>
	bool IsEnableNoti = false;

	private void Awake()
	{
		DontDestroyOnLoad(gameObject);
	}

	private void Update()
	{
		if (FrameNoti != null)
		{
			if(IsEnableNoti && !FrameNoti.IsCooltime())
			{
				IsEnableNoti = false;
				gameObject.SetActive(false);
			}

			// When receiving is not allowed, the notice frame is hidden, but the popup itself
			// stays until the cooldown ends.
			bool isPopup = MonoSingletonWithCreateDontDestory<InviteManager>.IsValid() && InviteManager.Instance.CanReceive();
			FrameNoti.gameObject.SetActive(IsEnableNoti && FrameNoti.IsCooltime() && isPopup);
		}
	}

	public void Init(InviteInfo info)
	{
		IsEnableNoti = true;

		if (FrameNoti != null)
		{
			FrameNoti.Init(info);
		}
		if (FrameResult != null) FrameResult.gameObject.SetActive(false);

		gameObject.SetActive(true);
	}
	/// <summary>
	/// Leaves IsEnableNoti false, so Update neither auto-closes this result popup nor shows the
	/// notice frame.
	/// </summary>
	public void Init(int resultCode)
	{
		// result type의 팝업은 강제로 종료되지 않도록 한다.
		IsEnableNoti = false;

		if (FrameResult != null)
		{
			FrameResult.Init(resultCode, FadePanel);
			FrameResult.gameObject.SetActive(true);
		}

		gameObject.SetActive(true);
	}

	public void OnClickAccept()
	{
		var inviteInfo = InviteManager.Instance.RecvInviteInfo;
		if (inviteInfo == null)
			return;

		// Outside town the game is paused and a yes/no alert is shown; CallbackAcceptInvite then
		// sends the entry request.
		if(!MonoSingleton<TownMainManager>.IsValid())
		{
			// 확인
			string comment = TableHelper.GetText( (inviteInfo.IsRaidInvite()) ? 70038 : 70039);
			UIStateManager.SendEventMessage("OnClickPauseButton");
			UIManager.getinstance.AlertPopupState(comment, AlertPopupScript.BUTTONTYPE.YESORNO, CallbackAcceptInvite, TableHelper.GetText(10220), string.Empty, string.Empty, true);
			return;
		}

		// 초대 수락
		if (inviteInfo.IsRaidInvite())
		{
			// 수락 후 나가지는 것이 아니므로 다른 레이드 개설 -> 로비 -> 게임 시작시도등을 방지
			InviteManager.Instance.IsAcceptRecvInvite = true;

			// 해당 룸으로 입장 시도
			var raidInfo = inviteInfo as InviteRaidInfo;
			NetworkManager.Instance.Battle.Proxy.REQ_RaidSelectRoomEnter(HostID.HostID_Server, RmiContext.ReliableSend, raidInfo.RaidRoomUniqueID, raidInfo.RaidInviteID, raidInfo.SendHeroIndex);
		}
		else if (inviteInfo.IsPvPInvite())
		{
			// 수락 후 나가지는 것이 아니므로 다른 레이드 개설 -> 로비 -> 게임 시작시도등을 방지
			InviteManager.Instance.IsAcceptRecvInvite = true;

			// The room ID is stored in shared PvP data before the entrance request, which then
			// sends that same value.
			Singleton<VData>.Instance.PvP.RoomID = (inviteInfo as InvitePvPInfo).PvPRoomID;

			// 입장 요청
			NetworkManager.Instance.Battle.Proxy.REQ_PvP3_WaitingRoomEntrance(HostID.HostID_Server, RmiContext.ReliableSend, Singleton<VData>.Instance.PvP.RoomID, false, true);
		}
	}

	private void CallbackAcceptInvite()
	{
		var inviteInfo = InviteManager.Instance.RecvInviteInfo;
		if (inviteInfo == null)
			return;

		// 수락 후 나가지는 것이 아니므로 다른 레이드 개설 -> 로비 -> 게임 시작시도등을 방지
		InviteManager.Instance.IsAcceptRecvInvite = true;

		// 초대 수락
		if (inviteInfo.IsRaidInvite())
		{
			var raidInfo = inviteInfo as InviteRaidInfo;

			// 해당 룸으로 입장 시도
			NetworkManager.Instance.Battle.Proxy.REQ_RaidSelectRoomEnter(HostID.HostID_Server, RmiContext.ReliableSend, raidInfo.RaidRoomUniqueID, raidInfo.RaidInviteID, raidInfo.SendHeroIndex);
		}
		else if (inviteInfo.IsPvPInvite())
		{
			var pvpInfo = inviteInfo as InvitePvPInfo;
			Singleton<VData>.Instance.PvP.RoomID = pvpInfo.PvPRoomID;

			// 입장 요청
			NetworkManager.Instance.Battle.Proxy.REQ_PvP3_WaitingRoomEntrance(HostID.HostID_Server, RmiContext.ReliableSend, pvpInfo.PvPRoomID, false, true);
		}
	}

	/// <summary>
	/// Denial is only sent while connected to a battle server; the popup closes either way.
	/// </summary>
	public void OnClickDeny()
	{
		if (NetworkManager.Instance.Battle != null)
		{
			InviteManager.Instance.IsAcceptRecvInvite = false;
			NetworkManager.Instance.Battle.Proxy.REQ_InviteDeny(HostID.HostID_Server, RmiContext.ReliableSend);
		}

		gameObject.SetActive(false);
	}
}
