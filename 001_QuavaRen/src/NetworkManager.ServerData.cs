using System.Collections.Generic;
using QuavaRen;

/// <summary>
/// The parts of NetworkManager that read or write VData: server addresses and the cached
/// inventory (InvenMng).
/// </summary>
public partial class NetworkManager
{
	partial void ReadServerAddress(eServerType type, ref string ip, ref ushort port)
	{
		if (Singleton<VData>.Instance.ServerData == null)
			Singleton<VData>.Instance.SetEntryServer();
		ConnectInfo info = Singleton<VData>.Instance.ServerData.getAt(type, 0);
		if (info.server == eServerType.None)
			return;
		ip = info.ip;
		port = info.port;
	}

	/// <summary>
	/// Replaces (clear) or fills one inventory of InvenMng with the given items; an empty slot (no
	/// template) takes out the entry of its index.
	/// </summary>
	public static void SetItemStorage(eINVENTORY type, List<P_Item> items, bool clear)
	{
		if (clear)
			Singleton<VData>.Instance.InvenMng.resetData(type);
		if (items == null)
			return;
		for (int i = 0; i < items.Count; i++)
		{
			if (items[i].m_templateID > 0)
				Singleton<VData>.Instance.InvenMng.setInven(items[i], type);
			else
				Singleton<VData>.Instance.InvenMng.removeItem(type, items[i].m_index);
		}
	}

	/// <summary>
	/// Puts a moved item into the InvenMng inventory it now sits in, or into the player's
	/// equipment slot (m_index; an empty template clears the slot).
	/// </summary>
	public static void ItemMove(ItemInventory inventory, P_Item item)
	{
		eINVENTORY type;
		if (ToInventory(inventory, out type))
			Singleton<VData>.Instance.InvenMng.setInven(item, type);
		else if (inventory == ItemInventory.Equip)
		{
			Equipment equip = null;
			if (item.m_templateID > 0)
			{
				equip = new Equipment(TableManager.Get<Table_ITEM_INFO>(item.m_templateID));
				equip.setItemInfo(item);
			}
			Singleton<VData>.Instance.Player.equipMng.setItem(equip, item.m_index);
		}
	}

	/// <summary>
	/// Puts a moved card into the InvenMng inventory it now sits in, or into the player's
	/// equipped card list (m_index; an empty template clears it).
	/// </summary>
	public static void CardMove(CardInventory inventory, P_Item card)
	{
		eINVENTORY type;
		if (ToInventory(inventory, out type))
			Singleton<VData>.Instance.InvenMng.setInven(card, type);
		else if (inventory == CardInventory.Equip)
		{
			Equipment equip = null;
			if (card.m_templateID > 0)
			{
				equip = new Equipment(TableManager.Get<Table_ITEM_INFO>(card.m_templateID));
				equip.setItemInfo(card);
			}
			Singleton<VData>.Instance.Player.cardMng.setItem(equip, card.m_index);
		}
	}

	static bool ToInventory(ItemInventory inventory, out eINVENTORY type)
	{
		type = eINVENTORY.INVEN_ITEM;
		if (inventory == ItemInventory.Inventory)
			type = eINVENTORY.INVEN_ITEM;
		else if (inventory == ItemInventory.Storage)
			type = eINVENTORY.STORAGE_ITEM;
		else
			return false;
		return true;
	}

	static bool ToInventory(CardInventory inventory, out eINVENTORY type)
	{
		type = eINVENTORY.INVEN_CARD;
		if (inventory == CardInventory.Inventory)
			type = eINVENTORY.INVEN_CARD;
		else if (inventory == CardInventory.Storage)
			type = eINVENTORY.STORAGE_CARD;
		else
			return false;
		return true;
	}
}
