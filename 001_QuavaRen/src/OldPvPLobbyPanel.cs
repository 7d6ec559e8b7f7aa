/*
 * Runs the PvP lobby screen: it switches among the practice, one-to-one, three-to-three and
 * ranking tabs, loads each sub-panel prefab the first time its tab is needed, and sends entry,
 * reward and room-search requests. Init is the entry point. It records the tab, writes the
 * matching mode into the shared VData PvP record and calls InitState, which refreshes the tab
 * highlights and every sub-panel. Separately, Update drives a countdown for a matching alert
 * handed in through OpenMatchingPopup. Each frame it rewrites the alert's text and closes the
 * alert once the wait runs out.
 */
using UnityEngine;
using QuavaRen;
using Nettention.Proud;

public class OldPvPLobbyPanel : MonoBehaviour
{
	public enum TabState
	{
		None = 0,
		Practice,
		OneToOne,
		ThreeToThree,
		Ranking,
	}

	/// <summary>
	/// Seconds left before the matching alert closes itself; it only counts while MatchingAlert is
	/// set.
	/// </summary>
	private float SecForMatching;
	private float WAIT_TIME_MATCHING = 30.0f;
	public AlertPopupScript MatchingAlert { get; private set; }
	
	/// <summary>
	/// Runs every frame from Update and does nothing when no alert is tracked, so the counter only
	/// moves between OpenMatchingPopup and CloseMatchingPopup.
	/// </summary>
	private void RunMatchingTimmer()
	{
		if (MatchingAlert == null)
			return;

		SecForMatching -= Time.deltaTime;

		if(SecForMatching <= 0.0f)
		{
			CloseMatchingPopup();
		}
		else
		{
			try
			{
				MatchingAlert.BasicPopup.LabelText.text = GetMatchingPopupMsg();
			}
			catch
			{
			}
		}		
	}

	/// <summary>
	/// A second open while an alert is tracked is ignored, so the countdown is not restarted and
	/// the first alert stays the one that gets closed.
	/// </summary>
	public void OpenMatchingPopup(AlertPopupScript matchingAlert)
	{
		if (MatchingAlert != null)
			return;

		MatchingAlert = matchingAlert;
		SecForMatching = WAIT_TIME_MATCHING;
	}

	public void CloseMatchingPopup()
	{
		if (MatchingAlert == null)
			return;

		// The OK callback is detached before the alert is disposed. Clearing MatchingAlert
		// afterwards stops the countdown and lets OpenMatchingPopup accept a new alert.
		MatchingAlert.Parameter.RemoveCallbackOk();
		MatchingAlert.Dispose();
		MatchingAlert = null;
	}

	/// <summary>
	/// Rounds the remaining time up. For example, 12.3 seconds left shows as 13, and the count only
	/// reaches 0 on the frame that closes the popup.
	/// </summary>
	private string GetMatchingPopupMsg()
	{
		return string.Format("{0}\n{1} {2}",
								TableHelper.GetText(66031),
								Mathf.CeilToInt(SecForMatching),
								TableHelper.GetText(12070));
	}

	public UICommonTab TabPractice;
	public UICommonTab TabOneToOne;
	public UICommonTab TabThrToThr;
	public UICommonTab TabRanking;

	public PvPOneToOnePanel PnPractice;
	public PvPOneToOnePanel PnOneToOne;
	public PvPThreeToThreePanel PnThrToThr;
	public PvPRankingPanel PnRanking;
	public PvPLobbyRankInfo PnInfoRank;
	public PvPLobbyRewardInfo PnInfoReward;

	public GameObject GoFrameLeft;

	/// <summary>
	/// Starts at None (0), so the first Init call with any real tab passes the same-tab check.
	/// </summary>
	private TabState TabMode;

	public TabState GetMode { get { return TabMode; } }


	private void Update()
	{
		RunMatchingTimmer();
	}

	#region 4 마일스톤 Public 인터페이스
	/// <summary>
	/// Clicking the tab that is already active does nothing. A three-to-three tab below the
	/// required level shows the level popup and keeps the old tab. Choosing Ranking leaves PvP.Mode
	/// at whichever game tab was set last.
	/// </summary>
	public void Init(TabState tabMode)
	{
		if (TabMode == tabMode)
			return;

		//3대3 추가 4마일스톤
		if (tabMode == TabState.ThreeToThree && IsAvailableContents(tabMode, true) == false)
			return;

		TabMode = tabMode;

		if (TabMode == TabState.Practice)
			Singleton<VData>.Instance.PvP.Mode = ePVP_MODE_TYPE.FRIENDLY_GAME;
		else if (TabMode == TabState.OneToOne)
			Singleton<VData>.Instance.PvP.Mode = ePVP_MODE_TYPE.INDIVIDUAL_GAME;
		else if (TabMode == TabState.ThreeToThree)
			Singleton<VData>.Instance.PvP.Mode = ePVP_MODE_TYPE.TEAM_GAME;

		InitState();
	}

	/// <summary>
	/// CheckSubPanel must run before the sub-panel Init calls so that a panel loaded here is
	/// initialized in the same pass. The ranking panel defaults to CurrRank the first time and
	/// otherwise keeps its last sub-tab. The rank info is shown on every tab except Ranking, and
	/// the reward info mirrors the ranking sub-tab, or None if there is no ranking panel.
	/// </summary>
	public void InitState()
	{
		TabPractice.SetEnable(TabMode == TabState.Practice);
		TabOneToOne.SetEnable(TabMode == TabState.OneToOne);
		TabThrToThr.SetEnable(TabMode == TabState.ThreeToThree);
		TabRanking.SetEnable(TabMode == TabState.Ranking);

		CheckSubPanel();

		if (PnPractice != null)
		{
			PnPractice.Init(TabMode == TabState.Practice, ePVP_MODE_TYPE.FRIENDLY_GAME);
		}
		if (PnOneToOne != null)
		{
			PnOneToOne.Init(TabMode == TabState.OneToOne, ePVP_MODE_TYPE.INDIVIDUAL_GAME);
		}
		if (PnThrToThr != null)
		{
			PnThrToThr.Init(TabMode == TabState.ThreeToThree);
		}
		if (PnRanking != null)
		{
			if (PnRanking.GetMode == PvPRankingPanel.TabState.None)
				PnRanking.Init(TabMode == TabState.Ranking, PvPRankingPanel.TabState.CurrRank);
			else
				PnRanking.Init(TabMode == TabState.Ranking, PnRanking.GetMode);
		}
		if (PnInfoRank != null)
		{
			PnInfoRank.Init(this, TabMode != TabState.Ranking);
		}
		if (PnInfoReward != null)
		{
			var mode = PvPRankingPanel.TabState.None;
			if (PnRanking != null)
			{
				mode = PnRanking.GetMode;
			}
			PnInfoReward.Init((TabMode == TabState.Ranking), mode);
		}
	}

	/// <summary>
	/// Loads only the panel for the current tab, and only when it is missing, under GoFrameLeft.
	/// Later tab switches reuse the cached reference. Practice has no branch here, so PnPractice is
	/// only ever whatever was assigned beforehand.
	/// </summary>
	private void CheckSubPanel()
	{
		var frame = (GameObject)null;
		if (TabMode == TabState.OneToOne && PnOneToOne == null)
		{
			frame = ResManager.LoadAndInstantiate("UI", "Town/PvP/Windows/FrameOneToOne");
			GameUtility.SetInstancingObject(frame, GoFrameLeft.transform);
			PnOneToOne = frame.GetComponent<PvPOneToOnePanel>();
		}
		else if (TabMode == TabState.ThreeToThree && PnThrToThr == null)
		{
			frame = ResManager.LoadAndInstantiate("UI", "Town/PvP/Windows/FrameThreeToThree");
			GameUtility.SetInstancingObject(frame, GoFrameLeft.transform);
			PnThrToThr = frame.GetComponent<PvPThreeToThreePanel>();
		}
		else if (TabMode == TabState.Ranking && PnRanking == null)
		{
			frame = ResManager.LoadAndInstantiate("UI", "Town/PvP/Windows/FrameRanking");
			GameUtility.SetInstancingObject(frame, GoFrameLeft.transform);
			PnRanking = frame.GetComponent<PvPRankingPanel>();
		}
	}

	/// <summary>
	/// Called by OldPvPLobbyState.OnExit before the lobby root is destroyed. The ranking panel's
	/// previous and reward lists are destroyed explicitly before the panel itself.
	/// </summary>
	public void DestroyAllSubPanel()
	{
		if (PnOneToOne != null)
		{
			ResManager.Destroy(PnOneToOne.gameObject);
		}

		if (PnThrToThr != null)
		{
			ResManager.Destroy(PnThrToThr.gameObject);
		}

		if (PnRanking != null)
		{
			if (PnRanking.PnPrevList != null)
			{
				ResManager.Destroy(PnRanking.PnPrevList.gameObject);
			}

			if (PnRanking.PnRewardList != null)
			{
				ResManager.Destroy(PnRanking.PnRewardList.gameObject);
			}

			ResManager.Destroy(PnRanking.gameObject);
		}
	}

	/// <summary>
	/// Ranking and None have no PvP table row and yield null, which IsAvailableContents treats as
	/// unavailable.
	/// </summary>
	public Table_PVP_INFO GetPvPData(TabState mode)
	{
		if (mode == TabState.Practice)
		{
			return TableHelper.GetPvPInfoData(ePVP_MODE_TYPE.FRIENDLY_GAME);
		}
		else if (mode == TabState.OneToOne)
		{
			return TableHelper.GetPvPInfoData(ePVP_MODE_TYPE.INDIVIDUAL_GAME);
		}
		else if (mode == TabState.ThreeToThree)
		{
			return TableHelper.GetPvPInfoData(ePVP_MODE_TYPE.TEAM_GAME);
		}
		return null;
	}

	public Table_PVP_INFO GetPvPDataByCurrentTab()
	{
		return GetPvPData(TabMode);
	}

	public bool IsAvailableContents(TabState mode, bool isCantPopup = false)
	{
		var data = GetPvPData(mode);
		if (data == null)
			return false;

		// Example: with enter_Need_Lv 20, a level 19 player is refused and a level 20 player is
		// allowed.
		bool isAvailable = (Singleton<VData>.Instance.Player.level >= data.enter_Need_Lv) ? true : false;
		// The popup appears only when the caller passes true and the check fails. Its text is
		// table entry 66104 formatted with the required level.
		if (isCantPopup && isAvailable == false)
		{
			//"가능 레벨: {0}"
			var msg = string.Format(TableHelper.GetText(66104), data.enter_Need_Lv);
			UIManager.getinstance.AlertPopupState(msg, AlertPopupScript.BUTTONTYPE.OK, null);
		}
		return isAvailable;
	}

	public bool IsAvailableCurrentContents(bool isCantPopup = false)
	{
		return IsAvailableContents(TabMode, isCantPopup);
	}

    /// <summary>
    /// The weapon check comes before any request. Practice and one-to-one share the same matching
    /// request and differ only in the mode value, three-to-three asks for quick entry into a
    /// waiting room, and the Ranking tab sends nothing.
    /// </summary>
    public void OnClickEnterPvP()
	{
		var isNonArms = !MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.IsEquip(eEQUIP_SLOT.WEAPON);
		if (isNonArms)
		{
			UIManager.getinstance.AlertPopupState(TableHelper.GetText(20004) /* 무기 없음 보호: 무기가 없으면 만들기를 방지한다 */,
					AlertPopupScript.BUTTONTYPE.OK, null);
			return;
		}

		if (GetMode == TabState.Practice)
		{
			MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_PvP1_Matching(HostID.HostID_Server, RmiContext.ReliableSend, (int)ePVP_MODE_TYPE.FRIENDLY_GAME);
		}
		else if (GetMode == TabState.OneToOne)
		{
			MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_PvP1_Matching(HostID.HostID_Server, RmiContext.ReliableSend, (int)ePVP_MODE_TYPE.INDIVIDUAL_GAME);
		}
		else if (GetMode == TabState.ThreeToThree)
		{
			MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_PvP3_WaitingRoomEntranceQuick(HostID.HostID_Server, RmiContext.ReliableSend);
		}
	}

	public void OnClickEnterPvPWithPay()
	{
		// Uses PnInfoRank's entry price, so PnInfoRank must be assigned. A shortfall opens the
		// cash shortage popup instead of entering.
		if (Singleton<VData>.Instance.UserData.gem < PnInfoRank.GetPayEnterPrice)
		{
			UIManager.getinstance.OpenLackConfirmPopup(eREWARD_TYPE.CASH);
			return;
		}
		OnClickEnterPvP();
	}

	public void OnClickReceivePvPWeeklyReward()
	{
		// The request is sent only while the previous week's ranking is in the REWARD state.
		// OldPvPLobbyState moves that state to REWARD_END when the reward response arrives, which
		// blocks repeat claims.
		if (Singleton<VData>.Instance.PvP.MyPvPInfo == null)
			return;
		if (Singleton<VData>.Instance.PvP.MyPvPInfo.m_prev_ranking.m_reward != PvpRankingRewardState.REWARD)
			return;
		MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_PvpRankingReward(HostID.HostID_Server, RmiContext.ReliableSend, Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index, Singleton<VData>.Instance.PvP.MyPvPInfo.m_prev_ranking.m_week);
	}

	public void OnClickFindPvPRoom()
	{
		if (PnThrToThr != null)
		{
			// A missing input field counts as an empty search word, which fails the length check
			// below.
			var searchWord = (PnThrToThr.InputRoom == null) ? string.Empty : PnThrToThr.InputRoom.value;
			int wordLength = searchWord.ToCharArray().Length;
			// Accepts 2 to 20 UTF-16 characters. For example, "a" is refused with a popup and "ab"
			// is searched.
			if (wordLength < 2 || wordLength > 20)
			{
				UIManager.getinstance.AlertPopupState(TableHelper.GetText(66123), AlertPopupScript.BUTTONTYPE.OK, null);
				return;
			}

			// The cached room list is cleared before the search flag is set and the list is
			// requested, so old rooms are not shown alongside the results.
			Singleton<VData>.Instance.PvP.RemoveRoomList();
			PnThrToThr.SetSearchWord(true);
			PnThrToThr.ReqRoomList();
		}
	}
	#endregion
}
