/*
 * Controls the ranking window's current-rank, previous-rank and reward tabs. Init shows or hides
 * the window and calls InitState only when the chosen tab changes. InitState highlights that tab
 * and loads the previous-rank or reward list prefab the first time it is needed. It then tells
 * each list whether it is active and passes the rank lists the week from the player's current or
 * previous ranking.
 */
using UnityEngine;
using UnityEngine.UI;
using QuavaRen;

public class PvPRankingPanel : MonoBehaviour
{
	/// <summary>
	/// This value fills the placeholder in the renewal-info text.
	/// </summary>
	private const int TIME_PERIOD_RENEWAL_RANKING = 1;
	private TabState TabMode;

	public GameObject ChildObj;
	public UILabel LblRenewalInfo;

	public UICommonTab TabCurrRank;
	public UICommonTab TabPrevRank;
	public UICommonTab TabReward;

	public PvPRankListPanel PnCurrList;
	public PvPRankListPanel PnPrevList;
	public PvPRewardListPanel PnRewardList;

	public TabState GetMode { get { return TabMode; } }

	private void Awake()
	{
		if(LblRenewalInfo)
		{
			LblRenewalInfo.text = string.Format(TableHelper.GetText(66045), TIME_PERIOD_RENEWAL_RANKING);
		}
	}

	public void Init(bool isEnable, TabState tabMode)
	{
		if(ChildObj)
		{
			ChildObj.SetActive(isEnable);
		}

		if(isEnable)
		{
			// Picking the tab already shown returns without refreshing. TabMode starts as None, so
			// the first Init with a real tab always reaches InitState.
			if(TabMode == tabMode)
				return;
			else
				TabMode = tabMode;

			InitState();
		}
	}

	public void InitState()
	{
		TabCurrRank.SetEnable(TabMode == TabState.CurrRank);
		TabPrevRank.SetEnable(TabMode == TabState.PrevRank);
		TabReward.SetEnable(TabMode == TabState.Reward);

		// This runs before the lists are initialized, so a list loaded here is initialized in the
		// same call.
		CheckSubPanel();

		// CheckSubPanel never loads the current list, so if this reference is null it is simply
		// skipped.
		if(PnCurrList != null)
			PnCurrList.Init(TabMode == TabState.CurrRank, Singleton<VData>.Instance.PvP.MyPvPInfo.m_curr_ranking.m_week);

		if(PnPrevList != null)
			PnPrevList.Init(TabMode == TabState.PrevRank, Singleton<VData>.Instance.PvP.MyPvPInfo.m_prev_ranking.m_week);

		if(PnRewardList)
			PnRewardList.Init(TabMode == TabState.Reward);
	}

	private void CheckSubPanel()
	{
		GameObject subPanelObj = null;

		// Each call loads at most one panel, and only the one for the tab now selected. Once
		// loaded, its reference stays set and later calls skip loading.
		if(TabMode == TabState.PrevRank && PnPrevList == null)
		{
			subPanelObj = ResManager.LoadAndInstantiate("UI", "Town/PvP/Windows/PvPRanking/FramePrevRankList");
			GameUtility.SetInstancingObject(subPanelObj, ChildObj.transform, false);
			PnPrevList = subPanelObj.GetComponent<PvPRankListPanel>();
		}
		else if(TabMode == TabState.Reward && PnRewardList == null)
		{
			subPanelObj = ResManager.LoadAndInstantiate("UI", "Town/PvP/Windows/PvPRanking/FrameRewardList");
			GameUtility.SetInstancingObject(subPanelObj, ChildObj.transform, false);
			PnRewardList = subPanelObj.GetComponent<PvPRewardListPanel>();
		}
	}

	public enum TabState
	{
		None,

		CurrRank,
		PrevRank,

		Reward,
	}
}
