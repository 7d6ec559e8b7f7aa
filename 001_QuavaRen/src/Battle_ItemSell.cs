/*
 * Handles the reply to selling items. On success it stores the server's gold and applies each
 * changed inventory slot and equipped slot to both InvenMng and AvatarInvenMng. It then plays a
 * sound, closes sub-popups and refreshes the inventory UI. Other results go to the network error
 * handler.
 */
using Nettention.Proud;
using QuavaRen;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 아이템 판매 RMI
/// </summary>
public class Battle_ItemSell : InventoryPacketBase
{
	[PacketCommand]
	private bool RES_ItemSell(HostID remote, RmiContext rmiContext, ItemSell result, long currentGold, List<CItemInfo> changeList, List<CItemInfo> quipPotion)
	{
		switch (result)
		{
			case ItemSell.OK:
				Singleton<VData>.Instance.UserData.setGold(currentGold);

				// 판매한 아이템 리스트 값 변경
				if (!GameUtility.IsNullOrEmpty(changeList))
				{
					for (int i = 0; i < changeList.Count; i++)
					{
						if (changeList[i] == null)
							continue;
						
						// A template ID of zero or below means the slot is now empty, so the item
						// is removed from both managers; otherwise both managers get the updated
						// item.
						if (changeList[i].m_templateID <= 0)
						{
							Singleton<VData>.Instance.InvenMng.removeItem(eINVENTORY.INVEN_ITEM, changeList[i].m_index);
							Singleton<VData>.Instance.AvatarInvenMng.RemoveInvenItem(eINVENTORY.INVEN_ITEM, changeList[i].m_index);
						}
						else
						{
							Singleton<VData>.Instance.InvenMng.setInven(NetworkManager.GetPItem(changeList[i]), eINVENTORY.INVEN_ITEM);
							Singleton<VData>.Instance.AvatarInvenMng.UpdateInvenItem(changeList[i].m_index, changeList[i]);
						}
					}
				}

				// 판매한 착용아이템 리스트 값 변경
				if (!GameUtility.IsNullOrEmpty(quipPotion))
				{
					eEQUIP_SLOT type = eEQUIP_SLOT.NONE;

					for (int i = 0; i < quipPotion.Count; i++)
					{
						if (quipPotion[i] == null)
							continue;

						// m_index holds the equip slot. It serves as the removeAt index and, once
						// cast, as the slot type.
						type = (eEQUIP_SLOT)quipPotion[i].m_index;
						if (quipPotion[i].m_templateID <= 0)
						{
							Singleton<VData>.Instance.Player.equipMng.removeAt(quipPotion[i].m_index);
							Singleton<VData>.Instance.AvatarInvenMng.RemoveEquipItem(type);
						}
						else
						{
							// For a slot that still holds an item, only the count changes: the
							// existing Equipment is updated in place and set back into the same
							// slot.
							Equipment equip = Singleton<VData>.Instance.Player.equipMng.getEquip(type);
							equip.Count = quipPotion[i].m_count;

							Singleton<VData>.Instance.Player.equipMng.setItem(equip, type);
							Singleton<VData>.Instance.AvatarInvenMng.SetEquipItem(type, quipPotion[i]);
						}
					}
				}

				MonoSingletonWithCreate<SoundManager>.Instance.PlaySFX(106);
				UIStateManager.SendEventMessage("RemoveAllSubPopupAtInventory");	// 인벤토리 아이템 판매창이 열려 있으면 닫기
				UIStateManager.SendEventMessage("RefreshEquipItemList");
				UIStateManager.SendEventMessage("RefreshItemInvenList", false);
				break;

			default:
				MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
				break;
		}

		return true;
	}
}
