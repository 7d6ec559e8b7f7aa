using UnityEngine;

/// <summary>
/// An actor's equipment (EquipManager), equipped cards (CardManager) and skill manager, filled
/// from the packet's equip lists: items go to their table equip slot, cards to their m_index
/// (slot * 3 + socket).
/// </summary>
public partial class ActorData
{
    public EquipManager equipMng { get; protected set; }
    public CardManager cardMng { get; protected set; }
    public SkillManager skillMng { get; protected set; }

    /// <summary>
    /// What the equipment and cards add (EquipManager and CardManager finalAbility).
    /// </summary>
    public Model_Ability AddAbility
    {
        get
        {
            Model_Ability sum = new Model_Ability();
            if (equipMng != null)
                sum.Sum(equipMng.finalAbility);
            if (cardMng != null)
                sum.Sum(cardMng.finalAbility);
            return sum;
        }
    }

    /// <summary>
    /// The actor's whole ability: its level row plus its equipment.
    /// </summary>
    public Model_Ability ability
    {
        get
        {
            Model_Ability sum = new Model_Ability();
            sum.Sum(levelAbility);
            sum.Sum(AddAbility);
            return sum;
        }
    }

    partial void InitEquip()
    {
        skillMng = new SkillManager();
        // A blank actor has no class row yet, so no nude items to dress it in; SetEquipData
        // makes the managers once the row is known.
        if (raceData == null)
            return;
        equipMng = new EquipManager(this);
        cardMng = new CardManager(equipMng);
    }

    partial void SetEquipData(P_UserData userData)
    {
        equipMng = new EquipManager(this);
        cardMng = new CardManager(equipMng);

        if (userData.m_itemEquip != null)
        {
            foreach (P_Item item in userData.m_itemEquip)
            {
                Table_ITEM_INFO table = TableManager.Get<Table_ITEM_INFO>(item.m_templateID);
                if (table == null)
                    continue;
                Equipment equip = new Equipment(table);
                equip.setItemInfo(item);
                equipMng.setItem(equip, table.equip_Slot);
            }
        }

        if (userData.m_cardEquip != null)
        {
            foreach (P_Item card in userData.m_cardEquip)
            {
                Table_ITEM_INFO table = TableManager.Get<Table_ITEM_INFO>(card.m_templateID);
                if (table == null)
                    continue;
                Equipment equip = new Equipment(table);
                equip.setItemInfo(card);
                cardMng.setItem(equip, card.m_index);
            }
        }
    }
}
