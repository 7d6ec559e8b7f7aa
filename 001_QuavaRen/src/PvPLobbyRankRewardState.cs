/*
 * Shows the rank-reward popup as a UI sub-state. It is built once on enter, toggled on active and
 * inactive, and destroyed on exit. Tab-click events call the popup's OnEnter again with the chosen
 * tab, so the same loaded instance handles every tab switch.
 */
using UnityEngine;

public class PvPLobbyRankRewardState : UISubState_Base
{
	#region Members
	private GameObject StateObj;

	private PvPLobbyRankRewardPopup PopupMng;
	#endregion

	#region SetParams
	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
	}
	#endregion

	#region OnEnter
	public override void OnEnter()
	{
		base.OnEnter();

		if(StateObj == null)
		{
            StateObj = ResManager.LoadAndInstantiate("UI", "Town/PvP/Windows/PvPLobbyRankRewardPopup");
			GameUtility.SetInstancingObject(StateObj, UIManager.getinstance.PanelNGUI2.transform, false);

            PopupMng = StateObj.GetComponent<PvPLobbyRankRewardPopup>();
        }

        // Each entry opens the weekly tab, whatever tab was shown before.
        PopupMng.OnEnter(PvPLobbyRankRewardTab.Weekly);
	}
	#endregion

	#region OnActive
	public override void OnActive()
	{
		base.OnActive();

		if(StateObj != null)
		{
			StateObj.SetActive(true);
		}
	}
	#endregion

	#region OnInactive
	public override void OnInactive()
	{
		base.OnInactive();

		if(StateObj != null)
		{
			StateObj.SetActive(false);
		}
	}
	#endregion

	#region OnExit
	public override void OnExit()
	{
		base.OnExit();

		if(StateObj != null)
		{
			ResManager.Destroy(StateObj);
			StateObj = null;
		}
	}
	#endregion

    #region OnEvent
    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        EventMessageEx sendMsg = msg as EventMessageEx;

        // Each tab message reruns the popup setup for its tab. Any other message gets only the
        // base handling.
        switch(msg.Msg)
        {
            case "OnRankRewardWeekTabClick":
                PopupMng.OnEnter(PvPLobbyRankRewardTab.Weekly);
                break;
            case "OnRankRewardResetTabClick":
                PopupMng.OnEnter(PvPLobbyRankRewardTab.Reset);
                break;
        }
    }
    #endregion
}
