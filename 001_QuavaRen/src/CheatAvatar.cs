/*
 * Adds avatar cheats to the developer console: equip an item by slot and item index or by name,
 * play an animation on the avatar's current state, and set HP or SP. Each handler takes the raw
 * argument string and splits it with the inherited GetParams. It acts only when the needed manager
 * and avatar exist, so a command typed at the wrong moment does nothing.
 */
using System;
using System.Linq;
using DevConsole;

public class CheatAvatar : CheatSetIem
{
    protected override void Start()
    {
        base.Start();

        AddCommand(ChangeEquipmentIndex);
        AddCommand(ChangeEquipmentName);
        AddCommand(PlayAnimation);
        AddCommand(SetHp);
        AddCommand(SetSp);
    }

    void ChangeEquipmentIndex(string sValue)
    {
        var sParams = GetParams(sValue);
        if (sParams == null || sParams.Length < 2) return;

        int equipIndex = 0;
        int slot = 0;
        // TryParse leaves 0 on failure. "3 1005" gives slot 3 and equipIndex 1005, while "3 x"
        // asks for item 0 in slot 3.
        int.TryParse(sParams[0], out slot);
        int.TryParse(sParams[1], out equipIndex);

        if (MonoSingleton<TownSubManager>.IsValid())
            ChangeEquip(slot, equipIndex);
    }

    void ChangeEquipmentName(string sValue)
    {
        var sParams = GetParams(sValue);
        if (sParams == null || sParams.Length < 1) return;

        string sEqpName = sParams[0];
        if (string.IsNullOrEmpty(sEqpName)) return;

        // Scans the item table in enumeration order and equips the first entry whose prefab name
        // contains the argument as a case-sensitive substring. A short name may therefore match a
        // longer prefab name first.
        var tableEnum = TableManager.Get<Table_ITEM_INFO>();
        while (tableEnum.MoveNext())
        {
            Table_ITEM_INFO item = (Table_ITEM_INFO)tableEnum.Current.Value;
            if (item.prefab_Name.Contains(sEqpName) && MonoSingleton<TownSubManager>.IsValid())
            {
                ChangeEquip((int)item.equip_Slot, item.index);
                break;
            }
        }
    }

    void PlayAnimation(string sValue)
    {
        var sParams = GetParams(sValue);
        if (sParams == null) return;

        string name = string.Empty;
        bool loop = false;

        if (sParams.Length > 0) name = sParams[0];
        // Convert.ToBoolean accepts only "true" or "false", in any case. Anything else throws
        // FormatException, so "Run 1" fails.
        if (sParams.Length > 1) loop = Convert.ToBoolean(sParams[1]);

        if (string.IsNullOrEmpty(name) == false)
            PlayAnimation(name, loop);
    }

    void PlayAnimation(string name, bool loop)
    {
        if (GameUnitManager.IsValid() && GameUnitManager.Instance.Avatar != null)
        {
            CharUnitState state = GameUnitManager.Instance.Avatar.GetCurrentState();
            if (state != null)
            {
                state.PlayAnimation(name, loop);
            }
        }
    }

    void SetHp(string sValue)
    {
        var sParams = GetParams(sValue);
        if (sParams == null) return;

        int hp = 0;
        if (sParams.Length > 0) int.TryParse(sParams[0], out hp);

        // Zero, negative or unparsable values are ignored, so this command cannot set HP to 0.
        if (hp > 0 && GameUnitManager.IsValid() && GameUnitManager.Instance.Avatar != null)
        {
            GameUnitManager.Instance.Avatar.PcStatus.SetHp(hp);
        }
    }

    void SetSp(string sValue)
    {
        var sParams = GetParams(sValue); if (sParams == null) return;

        int sp = 0;
        if (sParams.Length > 0) int.TryParse(sParams[0], out sp);

        // Same rule as SetHp: only a positive SP is applied.
        if (sp > 0 && GameUnitManager.IsValid() && GameUnitManager.Instance.Avatar != null)
        {
            GameUnitManager.Instance.Avatar.PcStatus.SetSp(sp);
        }
    }
}
