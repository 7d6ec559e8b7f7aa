/*
 * Handles potion use. The reply applies HP and SP increases to the hero's unit, then updates the
 * equipped potion slot. UsePotion plays the item's effect and sound and starts its cooldown, also
 * starting the cooldown of the paired expendable slot when both items share a cooldown group. It
 * then removes or overwrites the slot and applies inventory changes. SetHpSp is the absolute-value
 * counterpart of UpdateHpSp.
 */
using UnityEngine;
using System.Collections.Generic;

using QuavaRen;
using Nettention.Proud;

public class Battle_UsePotion : Battle_Base
{
    [PacketCommandAttribute]
    bool RES_UsePotion(HostID remote, RmiContext rmiContext, UseItemResult result, long heroIndex, CItemInfo equip_potion, int increaseHp, int increaseSp, List<CItemInfo> changeInvenList)
    {
        switch (result)
        {
            // Only Success is handled; any other result returns true with no change and no error
            // report.
            case QuavaRen.UseItemResult.Success:
                {
                    PlayerUnit unit = UpdateHpSp(heroIndex, increaseHp, increaseSp);
                    UsePotion(heroIndex, unit, equip_potion, changeInvenList);
                    break;
                }
        }
        return true;
    }

    /// <summary>
    /// Takes the unit returned by UpdateHpSp, which may be null; in that case effects and cooldowns
    /// are skipped, but the slot and inventory updates still run.
    /// </summary>
    public static void UsePotion(long hero_index, PlayerUnit unit, CItemInfo equip_potion, List<CItemInfo> changeInvenList)
    {
        eEQUIP_SLOT equip_pos = (eEQUIP_SLOT)(equip_potion.m_index);
        // The pair is the other expendable slot: EXPEND_1 pairs with EXPEND_2, and any other slot,
        // EXPEND_2 included, pairs with EXPEND_1.
        eEQUIP_SLOT equip_pos_pair = (eEQUIP_SLOT)((equip_pos == eEQUIP_SLOT.EXPEND_1) ? eEQUIP_SLOT.EXPEND_2 : eEQUIP_SLOT.EXPEND_1);

        ItemUnit usedItem = Singleton<VData>.Instance.AvatarInvenMng.GetEquipItem(equip_pos);
        ItemUnit pairItem = Singleton<VData>.Instance.AvatarInvenMng.GetEquipItem(equip_pos_pair);
        if (unit != null && usedItem != null && usedItem.GetTableData != null)
        {
            if (usedItem.GetTableData.use_Fx_Info != null)
            {
                unit.AddParticle(usedItem.GetTableData.use_Fx_Info.index, true);
            }
            if (usedItem.GetTableData.use_Sound_Info != null)
            {
                unit.AddSound(usedItem.GetTableData.use_Sound_Info.index, true);
            }

            float cool_time = usedItem.GetTableData.cool_Time;

            unit.PcStatus.SetCoolTime(equip_pos, cool_time);
            // A shared group puts both slots on the same timer; for example, using EXPEND_1 with
            // cool_Time 10, when EXPEND_2 is in the same group, sets both slots to 10.
            if (pairItem != null && pairItem.GetTableData.cool_Time_Group == usedItem.GetTableData.cool_Time_Group)
            {
                unit.PcStatus.SetCoolTime(equip_pos_pair, cool_time);
            }
        }

        // A template ID of zero or less marks the slot as now empty, so the slot is removed;
        // otherwise the server's updated item replaces it.
        if(equip_potion.m_templateID <= 0)
        {
            Singleton<VData>.Instance.AvatarInvenMng.RemoveEquipItem(equip_pos);
        }
        else
        {
            Singleton<VData>.Instance.AvatarInvenMng.SetEquipItem(equip_pos, equip_potion);
        }

        if (!changeInvenList.IsNullOrEmpty())
        {
            Singleton<VData>.Instance.AvatarInvenMng.UpdateInvenItems(changeInvenList);
        }

        MonoSingleton<GameUIManger>.Instance.InitExpandBtn();
    }

    /// <summary>
    /// Adds the increments to the unit's current values, and returns null when the hero has no unit
    /// or the unit is not a PlayerUnit.
    /// </summary>
    public static PlayerUnit UpdateHpSp(long hero_index, int inc_hp, int inc_sp)
    {
        PlayerUnit unit = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.FindUnit<long>(hero_index) as PlayerUnit;
        if (unit != null)
        {
            unit.Status.SetAddHp(inc_hp);
            unit.Status.SetAddSp(inc_sp);
            return unit;
        }
        return null;
    }

    /// <summary>
    /// Uses the same lookup, but writes the given values as the new HP and SP.
    /// </summary>
    public static PlayerUnit SetHpSp(long hero_index, int cur_hp, int cur_sp)
    {
        PlayerUnit unit = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.FindUnit<long>(hero_index) as PlayerUnit;
        if (unit != null)
        {
            unit.Status.SetHp(cur_hp);
            unit.Status.SetSp(cur_sp);
            return unit;
        }
        return null;
    }
}
