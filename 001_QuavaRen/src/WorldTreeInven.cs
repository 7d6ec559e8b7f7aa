/*
 * An item inventory grid, in rows of five, for choosing gifts for the world tree. RefreshList
 * builds a snapshot of the current tab's items and slot mode and sizes the wrap content. Each row
 * then marks its slots as locked, empty, dimmed or usable. Selection marks come from the shared
 * GiftItemList, and its size is shown against a cap of 10.
 */
using Nettention.Proud;
using System.Collections.Generic;
using UnityEngine;

public class WorldTreeInven : MonoBehaviour
{
	public UIScrollView ScrollView;
	public UIWrapContent WarpContent;
	public UILabel LabelSelectGiftCount;

	private InvenItemListInfo listInfo;
	private WorldTreeInvenItemTab TabType;

	public void OnEnter()
	{
		OnTabClick(WorldTreeInvenItemTab.All);
	}

	public void OnTabClick(WorldTreeInvenItemTab tab)
	{
		TabType = tab;
		RefreshList();
	}

	public void RefreshList()
	{
		RefreshList(ItemSlot.StateMode.Sell);
	}

	public void RefreshList(ItemSlot.StateMode slotMode, bool isResetPosition = true)
	{
		List<ItemUnit> itemlist = Singleton<VData>.Instance.AvatarInvenMng.GetItemList(eINVENTORY.INVEN_ITEM, (InvenItemListPanel.TapState)TabType);

		int currentCount = Singleton<VData>.Instance.AvatarInvenMng.GetInvenCount(eINVENTORY.INVEN_ITEM);
		// The owned slot count is rounded up to the next multiple of five, adding a full row when
		// it is already aligned. For example, 23 gives 25 and 25 gives 30.
		int makeCount = (currentCount % 5) != 0 ? (currentCount + 5 - (currentCount % 5)) : (currentCount + 5);

		// The grid has at least 25 slots and is capped by the inventory maximum. For example, 30
		// with a maximum of 40 stays 30, which gives a maxIndex of 5.
		int invenLength = Mathf.Clamp(makeCount, 25, Singleton<VData>.Instance.AvatarInvenMng.GetInvenMaxCount(eINVENTORY.INVEN_ITEM));
		
		// OnInitializeItem reads only this snapshot, so it must be rebuilt before the rows
		// refresh.
		listInfo = new InvenItemListInfo(itemlist, slotMode, currentCount);

		WarpContent.onInitializeItem = OnInitializeItem;
		WarpContent.minIndex = 0;
		WarpContent.maxIndex = invenLength / 5 - 1;
		WarpContent.isRestrictWithinPanel = false;

		// A reset snaps the scroll panel back to its fixed start offset with a zero clip offset
		// before the refresh.
		if (isResetPosition)
		{
			ScrollView.DisableSpring();
			WarpContent.transform.parent.localPosition = new Vector3(-8f, -34f, 0);
			WarpContent.transform.parent.transform.GetComponent<UIPanel>().clipOffset = Vector2.zero;
		}
		WarpContent.Refresh(isResetPosition);
		RenewalSelectLabel();
	}

	public void OnInitializeItem(GameObject go, int wrapIndex, int realIndex)
	{
		if (go == null)
		{
			return;
		}
		
		InvenItemLine invenItemLine = go.GetComponent<InvenItemLine>();
		if (invenItemLine == null)
		{
			Debug.LogError("InvenItemLine Is Null");
			return;
		}
		
		int index = 0;

		ItemSlot.StateMode state = listInfo.SlotMode;
		for (int i = 0; i < invenItemLine.GetSlots.Length; ++i)
		{
			// This is the flat item index of slot i in row realIndex. For example, slot 2 of row 3
			// with five slots is 17.
			index = invenItemLine.GetSlots.Length * realIndex + i;

			state = listInfo.SlotMode;
			// The checks run in order. Past the unlocked length the slot is locked; past the item
			// list it is empty. Non-equipment is dimmed, and then items outside the chosen tab are
			// dimmed. Everything else keeps the list's slot mode.
			if (index >= listInfo.InvenLength)
			{
				state = ItemSlot.StateMode.Lock;
			}
			else if (index >= listInfo.ItemList.Count)
			{
				state = ItemSlot.StateMode.Empty;
			}
			else if (!listInfo.ItemList[index].IsWeapon && !listInfo.ItemList[index].IsProtect && !listInfo.ItemList[index].IsAccessary)
			{
				state = ItemSlot.StateMode.Dim;
			}
			else if (listInfo.ItemList[index] != null && TabType != WorldTreeInvenItemTab.All)
			{
				if ((TabType == WorldTreeInvenItemTab.Weapon && !listInfo.ItemList[index].IsWeapon) ||
					(TabType == WorldTreeInvenItemTab.Protect && !listInfo.ItemList[index].IsProtect) ||
					(TabType == WorldTreeInvenItemTab.Acc && !listInfo.ItemList[index].IsAccessary) )
				{
					state = ItemSlot.StateMode.Dim;
				}
			}

			// Empty and locked slots get a null item.
			ItemUnit temp = index < listInfo.ItemList.Count ? listInfo.ItemList[index] : null;

			invenItemLine.Init(i, temp, state);
			RenewalSelectSlot(invenItemLine.GetSlots[i]);
		}
	}

	public void RenewalSelectSlot(ItemSlot itemSlot)
	{
		// Membership in the shared GiftItemList drives both the check mark and the round
		// highlight.
		bool isContains = MonoSingletonWithCreate<WorldTreeStateManager>.Instance.GiftItemList.Contains(itemSlot.GetItemUnit);
		if (itemSlot.SprCheck)
		{
			itemSlot.SprCheck.gameObject.SetActive(isContains);
		}
		if (itemSlot.SprRound != null)
		{
			itemSlot.SprRound.gameObject.SetActive(isContains);
		}
	}

	public void RenewalSelectLabel()
	{
		LabelSelectGiftCount.text = string.Format("{0}/{1}", MonoSingletonWithCreate<WorldTreeStateManager>.Instance.GiftItemList.Count, 10);
	}
}
