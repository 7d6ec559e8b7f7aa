/*
 * Shows the gacha results for a mail reward. SetParams takes the reward list at position 0 and an
 * optional callback at position 2; the long at position 1 is read in OnEnter and passed to
 * BuyItemResultManager.Init. Closing stays blocked until the result is shown or closed. OnExit
 * clears and destroys the manager and calls the callback once.
 */
using System.Collections.Generic;
using UnityEngine;

public class MailItemGachaEffectState : UISubState_Base
{
	private List<QuavaRen.CRewardData> RewardList = new List<QuavaRen.CRewardData>();
	private GameObject BuyItemResultMngObj = null;
	private BuyItemResultManager BuyItemResultMng = null;
	private Method.FunctionVoid Callback = null;

	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
		// Closing stays disabled until a ShowResultComplete or CloseBuyItemResult event arrives.
		SetPossibleClose(false);
		if (HasParam(0))
		{
			RewardList = GetParam<List<QuavaRen.CRewardData>>(0);
		}
		if (HasParam(2))
		{
			Callback = StateParams[2] as Method.FunctionVoid;
		}
	}

	public override void OnEnter()
	{
		base.OnEnter();

		// The manager is created only if none exists yet.
		if (BuyItemResultMngObj == null)
		{
			BuyItemResultMngObj = ResManager.LoadAndInstantiate("UI", "Town/shop/BuyItemResultManager", false, true);
			if (BuyItemResultMngObj != null)
			{
				GameUtility.AddChild(BuyItemResultMngObj, UIManager.s_ins.PanelNGUI2.gameObject);
				BuyItemResultMng = BuyItemResultMngObj.GetComponent<BuyItemResultManager>();
				BuyItemResultMng.Init(RewardList, GetParam<long>(1));
			}
		}
	}

	public override void OnExit()
	{
		base.OnExit();

		if (RewardList != null)
		{
			RewardList.Clear();
			// The list is cleared and dropped on exit, so a later entry needs new parameters from
			// SetParams.
			RewardList = null;
		}

		if (BuyItemResultMng != null)
		{
			BuyItemResultMng.Clear();
		}

		if (BuyItemResultMngObj != null)
		{
			ResManager.Destroy(BuyItemResultMngObj);
			BuyItemResultMngObj = null;
			BuyItemResultMng = null;
		}

		if (Callback != null)
		{
			Callback();
			// The callback is cleared after it is called, so it runs once per exit.
			Callback = null;
		}
	}

	public override void OnEvent(EventMessage msg)
	{
		base.OnEvent(msg);
		EventMessageEx msgEx = msg as EventMessageEx;

		switch (msg.Msg)
		{
			case "ShowResultComplete":
				SetPossibleClose(true);
				break;
			case "CloseBuyItemResult":
				SetPossibleClose(true);
				// Closing is allowed first so that the self-removal is not blocked.
				SelfRemove(false);
				break;
			case "ShowReButButton":
				BuyItemResultMng.ReBuyBtn.SetActive(false);
				break;
			case "BuyItemInfo":
                // The slot passed with the event opens the item description popup.
                AddPopup(typeof(ItemDescriptionPopupState), ItemDescPopupAppear.BuyGachaItem, msgEx.InParams[0] as ItemSlot);
				break;
		}
	}
}
