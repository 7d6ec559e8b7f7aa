/*
 * Drives the inventory extend popup as a UI sub-state, with StateParams[0] choosing the inventory
 * kind. OnEnter loads the prefab and resets ExtendCount to 1. Input and plus/minus events clamp
 * ExtendCount, and the amount frame then redraws the price. Confirm checks cash and gold against
 * the summed price and sends the expand request for that kind. A close click or any of the four
 * expand responses removes the state.
 */
using UnityEngine;
using System;
using QuavaRen;
using Nettention.Proud;

public class ExtendInvenPopupState : UISubState_Base
{
	private ExtendInvenPopup	PopupMng;
	private GameObject			StateObj;

	private int					ExtendCount = 1;
	private eINVENTORY			ExtendType = eINVENTORY.NONE;

	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);

		ExtendType = this.GetParam<eINVENTORY>(0);
	}

	public override void OnEnter()
	{
		base.OnEnter();

		if (StateObj == null)
		{
			StateObj = ResManager.LoadAndInstantiate("UI", "/Town/Inventory/Ctrls/ExtendInvenPopup", false, true);
			GameUtility.SetInstancingObject(StateObj, UIManager.getinstance.PanelNGUI3.transform, false);
			PopupMng = StateObj.GetComponent<ExtendInvenPopup>();
		}

		// Reset on every enter, so a reopened popup never keeps the previous count.
		ExtendCount = 1;
		PopupMng.Init(ExtendType);
	}

	public override void OnExit()
	{
		base.OnExit();

		if (StateObj != null)
		{
			ResManager.Destroy(StateObj);
			StateObj = null;
		}
	}

	public override void OnActive()
	{
		base.OnActive();

		if (StateObj != null)
			StateObj.SetActive(true);
	}

	public override void OnInactive()
	{
		base.OnInactive();

		if (StateObj != null)
			StateObj.SetActive(false);
	}

	public override void OnEvent(EventMessage msg)
	{
		base.OnEvent(msg);

		EventMessageEx msgEx = msg as EventMessageEx;

		switch (msg.Msg)
		{
			case "OnChangeExtendInvenPopupInput":
				OnChangeExtendPopupInput(msgEx);
				break;
			case "OnClickExtendCnt_Minus_1":
				OnClickAdjustCount(-1);
				break;
			case "OnClickExtendCnt_Minus_10":
				OnClickAdjustCount(-10);
				break;
			case "OnClickExtendCnt_Plus_1":
				OnClickAdjustCount(1);
				break;
			case "OnClickExtendCnt_Plus_10":
				OnClickAdjustCount(10);
				break;
			case "OnClickConfirmExtendInvenPopup":
				OnClickConfirmExtendInvenPopup();
				break;
			case "OnClickCloseExtendInvenPopup":
			case "RES_ItemInventoryExpand":
			case "RES_ItemStorageExpand":
			case "RES_CardInventoryExpand":
			case "RES_CardStorageExpand":
				ExtendCount = 0;
				SelfRemove();
				break;
		}
	}

	/// <summary>
	/// Caps the request at what the inventory can still add and floors it at 1. For example, a
	/// request of 15 with 8 left gives 8, and with 0 left the result is still 1.
	/// </summary>
	private int GetExtendCount(int reqExtendCount)
	{
		int extendCount = Mathf.Min(Singleton<VData>.Instance.AvatarInvenMng.CanExtendCount(ExtendType), reqExtendCount);
		return Mathf.Max(1, extendCount);
	}

	private void OnChangeExtendPopupInput(EventMessageEx msgEx)
	{
		if (PopupMng.AmountFrame == null)
			return;

		string strInput = msgEx.GetInParam<string>(0);
		strInput = strInput.Replace(",", string.Empty);

		int parsedNum;
		int.TryParse(strInput, out parsedNum);
		// Empty or unparsable input parses to 0 and becomes 1 here.
		int inputNum = Mathf.Max(parsedNum, 1);
		ExtendCount = GetExtendCount(inputNum);
		PopupMng.AmountFrame.Init(ExtendCount, ExtendType);
	}

	private void OnClickAdjustCount(int adjustAmount)
	{
		if (PopupMng.AmountFrame == null)
			return;

		// Minus buttons only stop at 1, while plus goes through GetExtendCount. For example, count
		// 3 with 5 left and +10 gives 5.
		if (adjustAmount < 0)
			ExtendCount = Mathf.Max(1, ExtendCount + adjustAmount);
		else
			ExtendCount = GetExtendCount(ExtendCount + adjustAmount);
		PopupMng.AmountFrame.Init(ExtendCount, ExtendType);
	}

	private void OnClickConfirmExtendInvenPopup()
	{
		if (ExtendType == eINVENTORY.NONE)
			return;

		if (ExtendCount > 0)
		{
			int[] price = PopupMng.AmountFrame.GetPrice(ExtendCount, ExtendType);
			// Cash is checked before gold, so when both are short only the cash shortage popup
			// opens.
			if (Singleton<VData>.Instance.UserData.gem < price[1])
			{
				UIManager.getinstance.OpenLackConfirmPopup(eREWARD_TYPE.CASH);
				return;
			}
			if (Singleton<VData>.Instance.UserData.gold < price[0])
			{
				UIManager.getinstance.OpenLackConfirmPopup(eREWARD_TYPE.GOLD);
				return;
			}

			string reqPacketName = string.Empty;
			if (ExtendType == eINVENTORY.INVEN_ITEM)
				reqPacketName = "REQ_ItemInventoryExpand";
			else if (ExtendType == eINVENTORY.INVEN_CARD)
				reqPacketName = "REQ_CardInventoryExpand";
			else if (ExtendType == eINVENTORY.STORAGE_ITEM)
				reqPacketName = "REQ_ItemStorageExpand";
			else if (ExtendType == eINVENTORY.STORAGE_CARD)
				reqPacketName = "REQ_CardStorageExpand";

			// The server's reply arrives as one of the RES_ events handled above, and that event
			// closes the popup.
			InventoryNetProxy.SendPacket(reqPacketName, HostID.HostID_Server, RmiContext.ReliableSend, ExtendCount);
		}
	}
}
