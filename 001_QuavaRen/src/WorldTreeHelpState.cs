/*
 * Hosts the help popup with the same lifecycle as the other world tree sub-states: load once, show
 * or hide, destroy on exit. Its events only switch the popup's tab.
 */
using DG.Tweening;
using UnityEngine;

public class WorldTreeHelpState : UISubState_Base
{
	private GameObject StateObj;
	private WorldTreeHelp HelpPopup;

	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
	}

	public override void OnEnter()
	{
		base.OnEnter();

		if (StateObj == null)
		{
			StateObj = ResManager.LoadAndInstantiate("UI", "/Town/WorldTree/WorldTreeHelp", false, true);
			GameUtility.SetInstancingObject(StateObj, UIManager.getinstance.PanelNGUI1.transform);
			HelpPopup = StateObj.GetComponent<WorldTreeHelp>();
		}

		// Every entry, including re-entry with an existing instance, resets the popup to the
		// growth tab.
		HelpPopup.OnEnter();
	}

	public override void OnActive()
	{
		base.OnActive();

		if (StateObj)
		{
			StateObj.SetActive(true);
		}
	}

	public override void OnInactive()
	{
		base.OnInactive();

		if (StateObj)
		{
			StateObj.SetActive(false);
		}
	}

	public override void OnExit()
	{
		base.OnExit();

		if (StateObj)
		{
			ResManager.Destroy(StateObj);
		}
	}

	public override void OnEvent(EventMessage msg)
	{
		base.OnEvent(msg);

		switch (msg.Msg)
		{
			// Each click message maps to exactly one tab, and any other message is ignored here.
			case "OnWorldTreeGrowClick":
				HelpPopup.OnTabClick(WorldTreeHelpTab.WorldTreeGrow);
				break;
			case "OnDayRewardClick":
				HelpPopup.OnTabClick(WorldTreeHelpTab.DayReward);
				break;
			case "OnFruitHarvestClick":
				HelpPopup.OnTabClick(WorldTreeHelpTab.FruitHarvest);
				break;
		}
	}
}
