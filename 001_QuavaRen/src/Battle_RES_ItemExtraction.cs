/*
 * Handles the reply to extracting items. On success it applies each changed inventory slot and
 * merges the rewards into the avatar inventory. It then sends the UI a merged copy of the rewards,
 * closes sub-popups, checks new-item icons and reports one tracking event per reward entry. Other
 * results go to the network error handler.
 */
using Nettention.Proud;
using QuavaRen;
using System.Collections.Generic;
using UnityEngine;

public class Battle_RES_ItemExtraction : InventoryPacketBase
{
	[PacketCommand]
	private bool RES_ItemExtraction(HostID remote, RmiContext rmiContext, ItemExtractionResult result, CRewardList resultInfo)
	{
		switch (result)
		{
			case ItemExtractionResult.OK:
				if (!GameUtility.IsNullOrEmpty(resultInfo.m_lstChangedItem))
				{
					for (int i = 0; i < resultInfo.m_lstChangedItem.Count; i++)
					{
						if (resultInfo.m_lstChangedItem[i] == null)
							continue;

						// A template ID of zero or below removes the slot; any other value
						// overwrites the slot with the converted item.
						if (resultInfo.m_lstChangedItem[i].m_templateID <= 0)
							Singleton<VData>.Instance.InvenMng.removeItem(eINVENTORY.INVEN_ITEM, resultInfo.m_lstChangedItem[i].m_index);
						else
							Singleton<VData>.Instance.InvenMng.setInven(NetworkManager.GetPItem(resultInfo.m_lstChangedItem[i]), eINVENTORY.INVEN_ITEM);
					}
				}

				Singleton<VData>.Instance.AvatarInvenMng.SetInvenByRewardList(resultInfo);
				
				// The UI receives a merged copy, while the unmerged list goes to the inventory and
				// to the icon check.
				UIStateManager.SendEventMessage("RES_ItemExtraction", result, this.SumRewardList(resultInfo));
				UIStateManager.SendEventMessage("RemoveAllSubPopupAtInventory");	// 인벤토리 추출창이 열려 있으면 닫기
				
				if (MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle != null)
				{
					MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.CheckNewIcon(resultInfo);
				}

				/// tapjoy 2차 이벤트 //
				foreach (CRewardData reward in resultInfo.m_lstReward)
				{
					Table_ITEM_INFO itemInfo = TableManager.Get<Table_ITEM_INFO>(reward.m_reward_Codename_Index);
					if (itemInfo != null)
					{
						string itemName = TableHelper.GetItemText(itemInfo.name_String.index);
						string lv = "Lv" + Singleton<VData>.Instance.Player.level; 
						
						TapjoyManager.TrackEvent(
							"Craft",
							"AllDismantleCount",
							itemName,
							lv,
							"GetCount",
							reward.m_reward_Count,
							null,
							0,
							null,
							0);
					}
				}
				/// tapjoy 2차 이벤트 //
				break;

			default:
				MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
				break;
		}

		return true;
	}

	/// <summary>
	/// tooltip에서 사용하기 위해 추출된 아이템들을 composite로 정리한다.
	/// </summary>
	private CRewardList SumRewardList(CRewardList resultInfo)
	{
		// Merges rewards that share a codename index by summing their counts. The type and mail
		// flag come from the first entry with that index. For example, entries (A,2),(B,1),(A,3)
		// become (A,5),(B,1).
		Dictionary<int, CRewardData> dicSum = new Dictionary<int, CRewardData>();

		foreach (CRewardData data in resultInfo.m_lstReward)
		{
			if (!dicSum.ContainsKey(data.m_reward_Codename_Index))
			{
				// A new object is built, so the summing leaves the entries in the original list
				// unchanged.
				CRewardData tmp = new CRewardData();
				tmp.m_reward_Type = data.m_reward_Type;
				tmp.m_reward_Codename_Index = data.m_reward_Codename_Index;
				tmp.m_reward_Count = data.m_reward_Count;
				tmp.m_bSendMail = data.m_bSendMail;

				dicSum.Add(tmp.m_reward_Codename_Index, tmp);
			}
			else
				dicSum[data.m_reward_Codename_Index].m_reward_Count += data.m_reward_Count;
		}

		CRewardList result = new CRewardList();
		result.m_route = RewardRoute.ItemExtraction;

		foreach (CRewardData data in dicSum.Values)
		{
			result.m_lstReward.Add(data);
		}

		return result;
	}
}
