using Nettention.Proud;
using QuavaRen;
using System.Collections.Generic;

/// <summary>
/// 카드 변경 RMI: one slot of the card inventory or storage as the server now holds it (a card
/// made by REQ_CardCreate, or moved).
/// </summary>
public class Battle_CardChange : InventoryPacketBase
{
	[PacketCommand]
	private bool RES_CardChange(HostID remote, RmiContext rmiContext, CardChange changeReason, CardInventory inventoryCode, CCardInfo card)
	{
		if (card == null)
			return true;

		eINVENTORY type = inventoryCode == CardInventory.Storage ? eINVENTORY.STORAGE_CARD : eINVENTORY.INVEN_CARD;
		// Every reason (Create, Move) carries the slot as it now is: a template ID of zero or
		// below empties it, anything else is put there (a new card flagged new).
		if (card.m_templateID <= 0)
			Singleton<VData>.Instance.InvenMng.removeItem(type, card.m_index);
		else
			NetworkManager.CardMove(inventoryCode, NetworkManager.GetPCard(card));
		Singleton<VData>.Instance.AvatarInvenMng.UpdateCardChangeList(type, new List<CCardInfo> { card });

		UIStateManager.SendEventMessage("Cheat_UpdateInventory");
		return true;
	}
}
