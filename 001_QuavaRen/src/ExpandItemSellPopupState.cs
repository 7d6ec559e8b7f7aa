/*
 * Runs the sub-state behind the expanded sell popup, where StateParams[0] is the item and
 * StateParams[1] the inventory panel manager. OnEnter creates the popup prefab and reads OwnCount
 * and SellCount for the item's template. Slider, input and plus/minus events turn into a clamped
 * SellCount, which is pushed back into the amount frame. Outside sell mode, confirming asks for a
 * price-confirmed sale and sends a sell request split across inventory slots. In sell mode it just
 * closes, and on exit SetSellList writes SellCount as marks on the template's slots and refreshes
 * the matching item slots.
 */
using UnityEngine;
using QuavaRen;
using Nettention.Proud;

public class ExpandItemSellPopupState : UISubState_Base {

	private InvenPanelManager InvenMng;
	private ExpandItemSellPopup ExpandObject;
	private GameObject StateObj;

	private int OwnCount;
	private int SellCount;

	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);

		// The panel manager is optional. Without it, confirm does nothing past the zero check and
		// SetSellList skips all its work.
		if (HasParam(1))
			InvenMng = StateParams[1] as InvenPanelManager;
	}

	public override void OnEnter()
	{
		base.OnEnter();

		// The prefab is created once and reused until OnExit destroys it.
		if (StateObj == null)
		{
			StateObj = ResManager.LoadAndInstantiate("UI", "/Town/Inventory/Ctrls/ExpandItemSellPopup", false, true);
			GameUtility.SetInstancingObject(StateObj, UIManager.getinstance.PanelNGUI2.transform, false);
			ExpandObject = StateObj.GetComponent<ExpandItemSellPopup>();
		}

		// Both counts are summed over every inventory slot holding the same template, so a stack
		// split across slots is treated as one amount.
		ItemUnit item = StateParams[0] as ItemUnit;
		OwnCount = Singleton<VData>.Instance.AvatarInvenMng.GetInvenItemSumCountByTemplateID(item.GetTableData.index);
		SellCount = Singleton<VData>.Instance.AvatarInvenMng.GetInvenItemSumSellCountByTemplateID(item.GetTableData.index);
		// An unmarked item starts at 1, matching the Mathf.Max(1, …) the popup uses for its first
		// draw.
		if (SellCount == 0)
			SellCount = 1;
		ExpandObject.Init(item);
	}

	public override void OnExit()
	{
		base.OnExit();

		// Whatever SellCount holds here becomes the marks. For example, 0 clears the marks on
		// every slot of the template.
		SetSellList();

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

		// Events that arrive before the popup component exists are ignored.
		if (ExpandObject == null)
			return;

		switch (msg.Msg)
		{
			case "OnChangeExpandPopupScrollBar":
				OnChangeExpandPopupScrollBar(msgEx);
				break;
			case "OnChangeExpandPopupInput":
				OnChangeExpandPopupInput(msgEx);
				break;
			case "OnClickSellExpandCnt_Minus_1":
				OnClickAdjustCount(-1);
				break;
			case "OnClickSellExpandCnt_Minus_10":
				OnClickAdjustCount(-10);
				break;
			case "OnClickSellExpandCnt_Plus_1":
				OnClickAdjustCount(1);
				break;
			case "OnClickSellExpandCnt_Plus_10":
				OnClickAdjustCount(10);
				break;
			case "OnClickCloseExpandSellPopup":
				// After a close, SellCount is the count already marked, so SetSellList keeps the marks on exit.
				SellCount = Singleton<VData>.Instance.AvatarInvenMng.GetInvenItemSumSellCountByTemplateID(ExpandObject.GetCurrItem.GetTableData.index);
				SelfRemove();
				break;
			case "OnClickConfirmExpandSellPopop":
				OnClickConfirmExpandSellPopop();
				break;
		}
	}

	private void OnChangeExpandPopupScrollBar(EventMessageEx msgEx)
	{
		if (ExpandObject.AmountFrame == null)
			return;

		if (ExpandObject.GetCurrItem == null)
			return;

		// The slider gives a fraction of OwnCount, rounded up. For example, OwnCount 7 at 0.5
		// gives ceil(3.5) = 4.
		float val = (float)msgEx.InParams[0];
		SellCount = Mathf.CeilToInt(OwnCount * val);
		ExpandObject.AmountFrame.Init(OwnCount, SellCount, ExpandObject.GetCurrItem.GetTableData.sell_Price);
	}

	private void OnChangeExpandPopupInput(EventMessageEx msgEx)
	{
		if (ExpandObject.AmountFrame == null)
			return;

		if (ExpandObject.GetCurrItem == null)
			return;

		string strInput = (string)msgEx.InParams[0];
		// Unparsable text leaves inputNum at 0 through TryParse. The clamp then keeps the result
		// within 0..OwnCount.
		strInput = strInput.Replace(",", string.Empty);
		int inputNum;
		int.TryParse(strInput, out inputNum);
		SellCount = Mathf.Clamp(inputNum, 0, OwnCount);
		ExpandObject.AmountFrame.Init(OwnCount, SellCount, ExpandObject.GetCurrItem.GetTableData.sell_Price);
	}

	private void OnClickAdjustCount(int adjustAmount)
	{
		if (ExpandObject.AmountFrame == null)
			return;

		if (ExpandObject.GetCurrItem == null)
			return;

		// Minus buttons stop at 0 and plus buttons at OwnCount. For example, SellCount 5 with
		// OwnCount 12 and +10 gives 12.
		if (adjustAmount < 0)
			SellCount = Mathf.Max(0, SellCount + adjustAmount);
		else
			SellCount = Mathf.Min(OwnCount, SellCount + adjustAmount);
		ExpandObject.AmountFrame.Init(OwnCount, SellCount, ExpandObject.GetCurrItem.GetTableData.sell_Price);
	}

	private void OnClickConfirmExpandSellPopop()
	{
		// A zero amount closes the popup without sending any request.
		if (SellCount == 0)
		{
			SelfRemove();
			return;
		}

		if (InvenMng == null)
			return;

		// Outside sell mode the sale goes through a yes/no price prompt. In sell mode confirm only
		// closes, leaving SetSellList to record the amount on exit.
		if (InvenMng.IsSellMode == false)
		{
			string titleString = TableHelper.GetText(10245);			// 판매하시겠습니까?
			int priceSell = SellCount * ExpandObject.GetCurrItem.SellPrice;
			UIManager.getinstance.AlertPopupStateWithPrice(titleString, eREWARD_TYPE.GOLD, priceSell, AlertPopupScript.BUTTONTYPE.YESORNO, OnConfirmSellExpandItem);
			return;
		}

		SelfRemove();
	}

	private void OnConfirmSellExpandItem()
	{
		System.Collections.Generic.List<CSellInfo> sellList = new System.Collections.Generic.List<QuavaRen.CSellInfo>();

		// If the current slot's own stack covers the amount, a single entry sells from that slot.
		// Otherwise the amount is drawn from the template's slots in list order.
		if (SellCount <= ExpandObject.GetCurrItem.Count)
		{
			CSellInfo sendInfo = new CSellInfo();
			sendInfo.m_invenIndex = ExpandObject.GetCurrItem.ItemInfo.m_index;
			sendInfo.m_sellCount = SellCount;
			sellList.Add(sendInfo);
		}
		else
		{
			int id = ExpandObject.GetCurrItem.GetTableData.index;
			System.Collections.Generic.List<ItemUnit> slotList = Singleton<VData>.Instance.AvatarInvenMng.GetInvenItemListByTemplateID(id);
			for (int i = 0; i < slotList.Count; ++i)
			{
				if (SellCount == 0)
					break;

				CSellInfo sendInfo = new CSellInfo();
				sendInfo.m_invenIndex = slotList[i].ItemInfo.m_index;
				// Each slot gives at most its own count. For example, SellCount 25 over stacks of
				// 10, 10 and 10 sends 10, 10 and 5, with SellCount ending at 0.
				sendInfo.m_sellCount = Mathf.Min(SellCount, slotList[i].Count);
				SellCount -= sendInfo.m_sellCount;
				sellList.Add(sendInfo);
			}
		}

		// The whole list goes to the server in one reliable request.
		InventoryNetProxy.SendPacket("REQ_ItemSell", HostID.HostID_Server, RmiContext.ReliableSend, sellList);
	}

	private void SetSellList()
	{
		if (InvenMng != null && InvenMng.IsSellMode)
		{
			// 판매 리스트 셋팅
			int id = ExpandObject.GetCurrItem.GetTableData.index;
			System.Collections.Generic.List<ItemUnit> slotList = Singleton<VData>.Instance.AvatarInvenMng.GetInvenItemListByTemplateID(id);
			// SellCount is subtracted right after its first assignment. So the first slot receives
			// the whole remaining SellCount and every later slot receives 0.
			for (int i = 0; i < slotList.Count; ++i)
			{
				if (SellCount == 0)
				{
					slotList[i].SellCount = 0;
					continue;
				}
				slotList[i].SellCount = SellCount;
				SellCount -= slotList[i].SellCount;
			}

			// 같은 아이템 다시 체크
			ItemSlot[] itemSlots = InvenMng.PnListItem.ListSlots.GetComponentsInChildren<ItemSlot>(true);
			for (int i = 0; i < itemSlots.Length; ++i)
			{
				if (itemSlots[i].GetItemUnit == null)
					continue;
				if (itemSlots[i].GetItemUnit.GetTableData.index != id)
					continue;
				// Inactive slots are included. A marked slot is re-marked through its own handler.
				// An unmarked one has its check and round sprites hidden, is dropped from the
				// panel's sell-wait list and redraws its count objects.
				if (itemSlots[i].GetItemUnit.SellCount > 0)
					itemSlots[i].OnConfirmSellExpandItem(itemSlots[i].GetItemUnit.SellCount);
				else
				{
					itemSlots[i].SprCheck.gameObject.SetActive(false);
					itemSlots[i].SprRound.gameObject.SetActive(false);
					InvenMng.RemoveSellWaitItem(itemSlots[i].GetItemUnit);
					itemSlots[i].SetExpandItemCountObjs();
				}
			}
		}
	}
}
