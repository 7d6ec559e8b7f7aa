/*
 * Switches the rank reward popup between its weekly and reset tabs. Tab highlights and frame
 * visibility follow the chosen tab, and only the frame being shown is asked to fill itself.
 */
using UnityEngine;

public class PvPLobbyRankRewardPopup : MonoBehaviour 
{
	public UICommonTabWithMultiText TabWeekly;
	public UICommonTabWithMultiText TabReset;

	public PvPLobbyRankRewardWeeklyFrame WeeklyFrame;
	public PvPLobbyRankRewardResetFrame ResetFrame;

	//------------------------------------------------------------------------------
	// MonoBehaviour
	//------------------------------------------------------------------------------
	void Start()
	{
		// Tab captions are set once from text table ids when the component starts.
		TabWeekly.SetString(55026);
		TabReset.SetString(55027);
	}

	public void OnEnter(PvPLobbyRankRewardTab tab)
	{
		TabWeekly.SetEnable(tab == PvPLobbyRankRewardTab.Weekly);
		TabReset.SetEnable(tab == PvPLobbyRankRewardTab.Reset);

		WeeklyFrame.gameObject.SetActive(tab == PvPLobbyRankRewardTab.Weekly);
		ResetFrame.gameObject.SetActive(tab == PvPLobbyRankRewardTab.Reset);

		if (tab == PvPLobbyRankRewardTab.Weekly)
		{
			WeeklyFrame.OnEnter();
		}
		else if (tab == PvPLobbyRankRewardTab.Reset)
		{
			ResetFrame.OnEnter();
		}
	}
}
