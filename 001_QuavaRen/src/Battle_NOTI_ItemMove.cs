/*
 * Applies another player's equipment change to their actor data and unit. A positive template ID
 * equips a new Equipment, built from the item table, into the slot that the table names. Otherwise
 * the slot given by index is cleared. The unit then gets the updated equipment manager and is
 * re-equipped, and an error is logged if the unit is missing.
 */
using UnityEngine;

using QuavaRen;
using Nettention.Proud;

public class Battle_NOTI_ItemMove : InventoryPacketBase
{
    [PacketCommandAttribute]
    bool NOTI_ItemMove(HostID remote, RmiContext rmiContext, long heroIndex, int templateID, int index , CItemInfo equip_release_Item)
    {
        if (GameUnitManager.IsAvatar(heroIndex))
            return true;

        ActorData ad = Singleton<VData>.Instance.ActorMng.getActor(heroIndex);
        if (ad == null)
        {
            Debug.LogError("NOTI_ItemMove    heroIndex : " + heroIndex + "   Can't Find ActorData!!");
            return true;
        }

        if (templateID > 0)
        {
            Table_ITEM_INFO table_item = TableManager.Get<Table_ITEM_INFO>(templateID);
            Equipment item = new Equipment(table_item);

            // The table entry alone gives a base item, and the server item info is applied on top
            // only when it has a valid template.
            if(equip_release_Item != null && equip_release_Item.m_templateID > 0)
            {
                item.setItemInfo(NetworkManager.GetPItem(equip_release_Item));
            }

            ad.equipMng.setItem(item, table_item.equip_Slot);
        }
        else
        {
            // Here index is read as an equip slot number, and passing null clears that slot.
            ad.equipMng.setItem(null, (eEQUIP_SLOT)index);
        }

        PlayerUnit unit = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.FindUnit<long>(heroIndex) as PlayerUnit;
        if (unit != null)
        {
            unit.SetEquipManager(ad.equipMng);
            unit.SetEquipment();
        }
        else
        {
            Debug.LogError(string.Format("Invalid player unit : {0}", heroIndex));
        }
        return true;
    }
}
