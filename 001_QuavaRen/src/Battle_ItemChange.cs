using Nettention.Proud;
using QuavaRen;
using System.Collections.Generic;

/// <summary>
/// 아이템 변경 RMI: one slot of the item inventory or storage as the server now holds it (an
/// item made by REQ_ItemCreate, moved or sold).
/// </summary>
public class Battle_ItemChange : InventoryPacketBase
{
	[PacketCommand]
	private bool RES_ItemChange(HostID remote, RmiContext rmiContext, ItemChange changeReason, ItemInventory inventoryCode, CItemInfo item)
	{
		if (item == null)
			return true;

		eINVENTORY type = inventoryCode == ItemInventory.Storage ? eINVENTORY.STORAGE_ITEM : eINVENTORY.INVEN_ITEM;
		// Every reason (Create, Move, Sell) carries the slot as it now is: a template ID of zero or
		// below empties it, anything else is put there (a new item flagged new).
		if (item.m_templateID <= 0)
			Singleton<VData>.Instance.InvenMng.removeItem(type, item.m_index);
		else
			NetworkManager.ItemMove(inventoryCode, NetworkManager.GetPItem(item));
		Singleton<VData>.Instance.AvatarInvenMng.UpdateItemChangeList(type, new List<CItemInfo> { item });

		UIStateManager.SendEventMessage("Cheat_UpdateInventory");
		return true;
	}
}
