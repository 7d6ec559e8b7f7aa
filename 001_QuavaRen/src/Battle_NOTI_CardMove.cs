/*
 * Applies another player's card move to that player's unit. The local hero is skipped, and the
 * player must be found as a PlayerUnit. A move into Equip installs a card built from the item
 * table and the server info at the card's own index. A move into Inventory removes the card at the
 * source index. The unit's info, equipment message and card effects are then refreshed.
 */
using UnityEngine;

using QuavaRen;
using Nettention.Proud;

public class Battle_NOTI_CardMove : Battle_Base
{
    [PacketCommandAttribute]
    bool NOTI_CardMove(HostID remote, RmiContext rmiContext, long heroIndex, int templateID, QuavaRen.CardInventory source, int sourceIndex, QuavaRen.CardInventory target, int targetIndex, QuavaRen.CCardInfo equip_release_card)
    {
        if (heroIndex.Equals(Singleton<VData>.Instance.Player.index))
            return true;

        PlayerUnit player = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.FindUnit<long>(heroIndex) as PlayerUnit;

        if (player != null)
        {
            if (target == QuavaRen.CardInventory.Equip)
            {
                // Without a valid card there is nothing to build, so the handler returns before
                // the refresh calls below.
                if (equip_release_card == null || equip_release_card.m_templateID <= 0)
                {
                    Debug.Log("equip_release_card Invalid!! , NOTI_CardMove");
                    return true;
                }

                Table_ITEM_INFO cardTableInfo = TableManager.Get<Table_ITEM_INFO>(equip_release_card.m_templateID);
                if(cardTableInfo != null)
                {
                    Equipment card = new Equipment(cardTableInfo);
                    card.setItemInfo(NetworkManager.GetPCard(equip_release_card));
                    player.PcStatus.EquicMng.actor.cardMng.setItem(card, equip_release_card.m_index);
                }
                else
                {
                    Debug.Log("Can't Find CardItemData!! , Table_ITEM_INFO : " + equip_release_card.m_templateID + " , NOTI_CardMove");
                }
            }
            else if (target == QuavaRen.CardInventory.Inventory)
            {
                // Any other target, such as Storage, changes no card but still runs the refresh
                // calls.
                player.PcStatus.EquicMng.actor.cardMng.removeAt(sourceIndex);
            }
            player.UpdateInfo();
            player.SendEquipmentChangingMsg();
            player.SetCardEffect();
        }
        return true;
    }
}
