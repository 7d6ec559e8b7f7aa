/*
 * Hosts the gift inventory and handles its messages. A slot click passes guards before the item
 * goes to UpdateGiftItemList, and only that slot and the counter are refreshed. The guards reject
 * a missing or locked item and any pick on a level-10 tree. On a level-9 tree they also reject a
 * new pick once love points reach the next threshold. The gift button sends the selected item
 * indices to the server. Changing the sort tab or exiting clears the selection.
 */
using Nettention.Proud;
using System.Collections.Generic;
using UnityEngine;

public class WorldTreeInvenState : UISubState_Base
{
	private GameObject StateObj;
	private WorldTreeInven InvenPopup;

	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
	}

	public override void OnEnter()
	{
		base.OnEnter();

		if (StateObj == null)
		{
			StateObj = ResManager.LoadAndInstantiate("UI", "/Town/WorldTree/WorldTreeInven", false, true);
			GameUtility.SetInstancingObject(StateObj, UIManager.getinstance.PanelNGUI1.transform);
			InvenPopup = StateObj.GetComponent<WorldTreeInven>();
		}

		InvenPopup.OnEnter();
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

		// Exit also drops the gift selection, so it does not carry over into the next visit.
		MonoSingletonWithCreate<WorldTreeStateManager>.Instance.GiftItemList.Clear();
	}

	public override void OnEvent(EventMessage msg)
	{
		base.OnEvent(msg);

		// exMsg is dereferenced only by the slot and sort messages, which carry their parameter at
		// position 0.
		EventMessageEx exMsg = msg as EventMessageEx;
		switch (msg.Msg)
		{
			case "OnGiftClick":
				OnGiftClick();
				break;
			case "OnClickItemSlotAtSellMode":
				OnSelectItemClick(exMsg.GetInParam<ItemSlot>(0));
				break;
			case "OnSortItemComboClick":
				OnSortItemComboClick(exMsg.GetInParam<UILabel>(0));
				break;
		}
	}

	private void OnSortItemComboClick(UILabel label)
	{
		try
		{
			MonoSingletonWithCreate<WorldTreeStateManager>.Instance.GiftItemList.Clear();
			// The tab is parsed from the clicked label's object name, so names must match
			// WorldTreeInvenItemTab members. If parsing throws, the error is logged and the tab
			// stays unchanged, although the selection has already been cleared.
			WorldTreeInvenItemTab tabType = GameUtility.ParseEnum<WorldTreeInvenItemTab>(label.name);
			InvenPopup.OnTabClick(tabType);
		}
		catch (System.Exception e)
		{
			Debug.LogError(e);
		}
	}

	private void OnSelectItemClick(ItemSlot itemSlot)
	{
		if (itemSlot == null)
		{
			return;
		}

		if (itemSlot.GetItemUnit == null || itemSlot.GetItemUnit.IsLock)
		{
			return;
		}

		// At level 10 any selection is refused with an alert.
		if (MonoSingletonWithCreate<WorldTreeStateManager>.Instance.WorldTreeInfo.m_treeLevel >= 10)
		{
			UIManager.getinstance.AlertPopupState(TableHelper.GetText(1523), AlertPopupScript.BUTTONTYPE.OK, null, string.Empty, string.Empty, TableHelper.GetText(1517), true, null, true);
			return;
		}

		// At level 9 only items not yet chosen are checked; an item already in the list skips this
		// guard. For example, 900 love points plus 80 from current picks against a threshold of
		// 980 refuses any new pick, since 980 <= 980.
		if (MonoSingletonWithCreate<WorldTreeStateManager>.Instance.WorldTreeInfo.m_treeLevel >= 9)
		{
			if (MonoSingletonWithCreate<WorldTreeStateManager>.Instance.NextTableWorldTreeData != null)
			{
				if (!MonoSingletonWithCreate<WorldTreeStateManager>.Instance.ContainsGiftItem(itemSlot.GetItemUnit))
				{
					long tempLevelupPoint = MonoSingletonWithCreate<WorldTreeStateManager>.Instance.WorldTreeInfo.m_lovePoint + MonoSingletonWithCreate<WorldTreeStateManager>.Instance.GetSelectGiftItemListPoint();
					if (MonoSingletonWithCreate<WorldTreeStateManager>.Instance.NextTableWorldTreeData.worldtree_Levelup_Point <= tempLevelupPoint)
					{
						UIManager.getinstance.AlertPopupState(TableHelper.GetText(1523), AlertPopupScript.BUTTONTYPE.OK, null, string.Empty, string.Empty, TableHelper.GetText(1517), true, null, true);
						return;
					}
				}
			}
		}

		MonoSingletonWithCreate<WorldTreeStateManager>.Instance.UpdateGiftItemList(itemSlot.GetItemUnit);
		InvenPopup.RenewalSelectSlot(itemSlot);
		InvenPopup.RenewalSelectLabel();
	}

	private void OnGiftClick()
	{
		// Giving on a level-10 tree is refused with its own alert before anything is sent.
		if (MonoSingletonWithCreate<WorldTreeStateManager>.Instance.WorldTreeInfo.m_treeLevel >= 10)
		{
			UIManager.getinstance.AlertPopupState(TableHelper.GetText(1522), AlertPopupScript.BUTTONTYPE.OK, null, string.Empty, string.Empty, TableHelper.GetText(1517), true, null, true);
			return;
		}

		List<ItemUnit> itemList = MonoSingletonWithCreate<WorldTreeStateManager>.Instance.GiftItemList;
		// Nothing is sent when the selection is empty.
		if (GameUtility.IsNullOrEmpty(itemList))
		{
			return;
		}

		List<int> giftItemList = new List<int>();
		for (int i = 0; i < itemList.Count; ++i)
		{
			// Only each item's m_index goes into the request.
			giftItemList.Add(itemList[i].ItemInfo.m_index);
		}

		MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_GuildTreeGiveItem(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index, MonoSingletonWithCreate<WorldTreeStateManager>.Instance.GuildID, giftItemList);
	}
}
