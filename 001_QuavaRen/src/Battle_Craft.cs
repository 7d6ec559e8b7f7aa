/*
 * Handles the server's reply to an item craft request. On success it applies each changed
 * inventory slot, merges the rewards into the avatar inventory, closes inventory sub-popups,
 * notifies the UI, checks new-item icons and reports a tracking event. Any other result goes to
 * the shared network error handler.
 */
using Nettention.Proud;
using QuavaRen;
using UnityEngine;

public class Battle_Craft : Battle_Base
{
	[PacketCommand]
	public bool RES_ItemCraft(HostID remote, RmiContext rmiContext, ItemCraftResult result, CRewardList rewardList)
	{
		switch (result)
		{
			case ItemCraftResult.OK:
				if (!GameUtility.IsNullOrEmpty(rewardList.m_lstChangedItem))
				{
					for (int i = 0; i < rewardList.m_lstChangedItem.Count; i++)
					{
						if (rewardList.m_lstChangedItem[i] == null)
							continue;

						// A template ID of zero or below marks a slot that is now empty, so the
						// item at that index is removed; otherwise the slot is overwritten with
						// the converted item.
						if (rewardList.m_lstChangedItem[i].m_templateID <= 0)
							Singleton<VData>.Instance.InvenMng.removeItem(eINVENTORY.INVEN_ITEM, rewardList.m_lstChangedItem[i].m_index);
						else
							Singleton<VData>.Instance.InvenMng.setInven(NetworkManager.GetPItem(rewardList.m_lstChangedItem[i]), eINVENTORY.INVEN_ITEM);
					}
				}

				// reward 정보 설정
				Singleton<VData>.Instance.AvatarInvenMng.SetInvenByRewardList(rewardList);
				
				UIStateManager.SendEventMessage("RemoveAllSubPopupAtInventory");	// 인벤토리 아이템 제작창이 열려 있으면 닫기
				UIStateManager.SendEventMessage("RES_ItemCraft", rewardList);

				if (MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle != null)
				{
					MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.CheckNewIcon(rewardList);
				}

				/// tapjoy 2차 이벤트 //
				Table_ITEM_INFO itemInfo = TableManager.Get<Table_ITEM_INFO>(rewardList.m_lstReward[0].m_reward_Codename_Index);
				if (itemInfo != null)
				{
					string itemName = TableHelper.GetItemText(itemInfo.name_String.index);
					string lv = "Lv" + Singleton<VData>.Instance.Player.level;

					TapjoyManager.TrackEvent(
						"Craft",
						"AllcraftCount",
						itemName,
						lv,
						"CreateCount",
						rewardList.m_lstReward[0].m_reward_Count,
						null,
						0,
						null,
						0);
				}
				/// tapjoy 2차 이벤트 //
				break;

			default:
				MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
				break;
		}

		return true;
	}
}
