/*
 * Shows a paged PvP ranking list for two tabs, caching a full list per tab plus a filtered slice
 * for the page in view. OnTabClick selects the tab, recomputes the rank window with
 * SetDirtyRankPage, then either asks the server for that tab's list through ReqRankingList or
 * rebuilds the view with Renewal. A received list comes in through OnEnter(List), which stores it
 * under the current tab and restarts from page one. Renewal feeds the UIWrapContent, whose
 * OnInitializeItem callback binds each recycled row to one entry of the slice.
 */
using System.Collections.Generic;
using UnityEngine;
using Nettention.Proud;
using QuavaRen;
using DG.Tweening;


public class PvPLobbyRankFrame : MonoBehaviour 
{
    /// <summary>
    /// Ranks per page: page 2 covers ranks 51 to 100.
    /// </summary>
    const int RankRange = 50;
    
	public UICommonTabWithMultiText TabCurWeekRank;
	public UICommonTabWithMultiText TabPrevWeekRank;

	public UIWrapContent WrapContent;

	public UIScrollView ScrollView;

	public VButton ButtonReflash;
	public UISprite SpriteReflashDim;
	public GameObject[] GoReflashCounts;

    public UILabel LabelRange;
	public GameObject GoPrevPageDim;
	public GameObject GoNextPageDim;
    public GameObject GoEmptyRanker;

    /// <summary>
    /// Decides which cached list CurrentRankList reads and writes, and which week ReqRankingList
    /// asks for.
    /// </summary>
    PvPLobbyTab TabType;
    int CurRankPage = 1;
    int CurMinRank = 1;
    int CurMaxRank = 5;

	List<CPvpRanking> CurWeekRankList;
	List<CPvpRanking> PrevWeekRankList;
	/// <summary>
	/// Filtered slice for the current window; setting it to null makes the next CurrentViewRankList
	/// read filter again.
	/// </summary>
	List<CPvpRanking> ViewRankList;
	/// <summary>
	/// For any tab other than CurWeek or PrevWeek the getter returns null and the setter does
	/// nothing.
	/// </summary>
	List<CPvpRanking> CurrentRankList
	{
		get
		{
			if (TabType == PvPLobbyTab.CurWeek) { return CurWeekRankList; }
			else if (TabType == PvPLobbyTab.PrevWeek) { return PrevWeekRankList; }
			else { return null; }
		}
		set
		{
			if (TabType == PvPLobbyTab.CurWeek) { CurWeekRankList = value; }
			else if (TabType == PvPLobbyTab.PrevWeek) { PrevWeekRankList = value; }
		}
	}
	List<CPvpRanking> CurrentViewRankList
	{
		get {
			// Filtered once from entries whose m_rank passes IsInner against the window, then kept
			// until ViewRankList is cleared, so moving the window alone does not change it.
			if (ViewRankList == null && CurrentRankList != null)
            {
				ViewRankList = CurrentRankList.FindAll(data => GameUtility.IsInner(data.m_rank, CurMinRank, CurMaxRank));
			}
			return ViewRankList;
		}
	}

    void Start()
    {
        TabCurWeekRank.SetString(55005);
        TabPrevWeekRank.SetString(55006);
        CurRankPage = 1;
	}

	public void OnEnter()
    {
		OnTabClick(TabType);
	}

	public void OnEnter(List<CPvpRanking> rankingList)
    {
		// Stored under the current TabType, so the tab must already be the one this list belongs
		// to.
		CurrentRankList = rankingList;
		CurRankPage = 1;
		OnEnter();
	}

	public void OnTabClick(PvPLobbyTab tab)
    {
		TabType = tab;
        TabCurWeekRank.SetEnable(TabType == PvPLobbyTab.CurWeek);
        TabPrevWeekRank.SetEnable(TabType == PvPLobbyTab.PrevWeek);
        // The window is set before the list check; with no list yet it resets to page 1 and ranks
        // 1 to 50.
        SetDirtyRankPage();

		if (CurrentRankList == null)
        {
			ReqRankingList();
		}
		else
        {
			// Clearing the slice here forces it to be rebuilt for the new tab and window.
			ViewRankList = null;
			Renewal();
		}
	}

	void Renewal()
	{
		WrapContent.minIndex = 0;
		// An empty slice gives maxIndex -1, and the empty-ranker marker below is shown.
		WrapContent.maxIndex = CurrentViewRankList.Count - 1;
		WrapContent.onInitializeItem = OnInitializeItem;
		NGUIUtility.ResetWrapContent(ScrollView, WrapContent);

		LabelRange.text = string.Format("{0} ~ {1}", CurMinRank, CurMaxRank);
		GoPrevPageDim.SetActive(!IsPrevPage());
		GoNextPageDim.SetActive(!IsNextPage());
        GoEmptyRanker.SetActive(GameUtility.IsNullOrEmpty(CurrentViewRankList));
	}

	void OnInitializeItem(GameObject go, int wrap_index, int real_index)
	{
		PvPLobbyRankListItem cs = go.GetComponent<PvPLobbyRankListItem>();
		if (cs == null)
        {
			Debug.LogError("NewPvPLobbyRankListItem Is Null");
			return;
		}
		// Recycled rows past the end of the slice are hidden rather than bound.
		if (GameUtility.OutOfRange(real_index, CurrentViewRankList))
        {
			go.SetActive(false);
			return;
		}
		cs.OnEnter(CurrentViewRankList[real_index]);
        go.SetActive(true);
    }

	/// <summary>
	/// Only the counter moves; the window and the rows follow once SetDirtyRankPage and Renewal
	/// run, as OnTabClick does.
	/// </summary>
	public void NextRankPage()
    {
		CurRankPage++;
	}

	public void PrevRankPage()
    {
		CurRankPage--;
	}
	
	public void SetDirtyRankPage()
    {
		// A missing or empty list forces page 1 and the 1 to 50 window.
		if (CurrentRankList == null || GameUtility.IsNullOrEmpty(CurrentRankList))
        {
			CurRankPage = 1;
			CurMaxRank = RankRange;
			CurMinRank = 1;
			return;
		}

		// Page 3 gives max 150 and min 101.
		CurMaxRank = CurRankPage * RankRange;
		CurMinRank = CurMaxRank - RankRange + 1;
	}

	bool IsNextPage()
    {
		if (CurrentRankList == null) { return false; }
		// A next page exists when the list holds more entries than the current window's upper
		// rank.
		return CurMaxRank < CurrentRankList.Count;
	}

	bool IsPrevPage()
    {
		return CurRankPage > 1;
	}

	public void OnClickReflash()
	{
		// While the countdown tween runs, further clicks are ignored.
		if (DOTween.IsTweening((int)ETweener.PvPReflashButtonTweens)) { return; }
		SpriteReflashDim.cachedGameObject.SetActive(true);
		// Tweens a value from 3 down to 0 over 3 seconds; its floor picks which GoReflashCounts
		// object is shown, so at 2.4 only index 2 is active. On completion every counter and the
		// dim are hidden.
		DOTween.To(()=>3f, (index) =>
        {
            for (int i = 0; i < GoReflashCounts.Length; ++i) { GoReflashCounts[i].SetActive(Mathf.FloorToInt(index) == i); }
        }, 0f, 3f).SetId((int)ETweener.PvPReflashButtonTweens).SetEase(Ease.Linear).OnComplete(() =>
        {
            for (int i = 0; i < GoReflashCounts.Length; ++i) { GoReflashCounts[i].SetActive(false); }
            SpriteReflashDim.cachedGameObject.SetActive(false);
        });

		// Asks for both this tab's ranking list and the player's own ranking info.
		ReqRankingList();
		MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_PvP_MyRankingInfo(HostID.HostID_Server, RmiContext.ReliableSend,
			VData.Instance.Player.accountIndex, VData.Instance.Player.index);
	}

	void ReqRankingList()
    {
        if (VData.Instance.PvP.MyPvPInfo == null)
        {
            Debug.Log("VData.Instance.PvP.MyPvPInfo Is NULL !!", GameLogType.PvP );
            return;
        }

		// Stays -1 for any other tab, and a week of 0 or less sends no request.
		int week = -1;
		if (TabType == PvPLobbyTab.CurWeek)
        {
			week = VData.Instance.PvP.MyPvPInfo.m_curr_ranking.m_week;
		}
		else if (TabType == PvPLobbyTab.PrevWeek)
        {
			week = VData.Instance.PvP.MyPvPInfo.m_prev_ranking.m_week;
		}
		if (week <= 0) { return; }

        MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_PvpRankingList(HostID.HostID_Server, RmiContext.ReliableSend,
            VData.Instance.Player.accountIndex, VData.Instance.Player.index, week);
    }
}
