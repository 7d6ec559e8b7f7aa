/*
 * Shows one equipment row: an item slot, card slots that each have a state, and an arrow that
 * marks whether the row's card details are open. OnEnter stores the row index, item and cards,
 * then redraws. A click on the arrow is forwarded as an OnClickCardInfoArrow event, and the owner
 * answers by calling SetOpenCardInfo.
 */
using UnityEngine;

public class FriendInformationCardFrameItem : MonoBehaviour
{
    public UISprite SprArrowOn;
    public UISprite SprArrowOff;
    public ItemSlot ItemSlot;
    public CardSlot[] CardSlots;

    private ItemUnit ItemUnit = null;
    private ItemCard[] ItemCards = null;
    /// <summary>
    /// The row index also serves as the equip slot for the empty icon and as the base of the card
    /// slot indices.
    /// </summary>
    private int Index = -1;

    public bool IsOpenCardInfo { get; private set; }

    public void OnEnter(int index, ItemUnit item, ItemCard[] cards)
    {
        this.Index = index;
        this.ItemUnit = item;
        this.ItemCards = cards;

        Renewal();
        SetArrow();
    }

    private void Renewal()
    {
        RenewalItemSlot();
        RenewalCardSlots();
    }

    public void RenewalItemSlot()
    {
        this.ItemSlot.Init(this.ItemUnit, global::ItemSlot.StateMode.EquipIdle);

        if (this.ItemUnit == null)
            this.ItemSlot.SetEmptyDefaultIcon((eEQUIP_SLOT)Index);
    }

    /// <summary>
    /// ItemCards must have at least as many entries as CardSlots, because both are indexed by i.
    /// </summary>
    private void RenewalCardSlots()
    {
        for (int i = 0; i < CardSlots.Length; i++)
        {
            SetCardClickEvent(CardSlots[i]);

            eCARD_TYPE cardEquipType = eCARD_TYPE.NONE;
            if (ItemCards[i] != null) cardEquipType = ItemCards[i].CardType;

            // Matches the key used in the hero's card dictionary; for example, row 1, slot 2 gives
            // 5.
            CardSlots[i].Index = Index * 3 + i;
            CardSlots[i].Init(ItemCards[i], this.GetCardState(ItemCards[i], i, cardEquipType), true);
        }
    }

    private void SetCardClickEvent(CardSlot slot)
    {
        if (slot == null) return;

        // Reuses an existing UIButton or adds a VButton; clearing the handlers first stops
        // repeated OnEnter calls from stacking them.
        var button = slot.GetComponent<UIButton>();
        if (button == null) button = slot.gameObject.AddComponent<VButton>();

        button.onClick.Clear();
        button.onClick.Add(new EventDelegate(slot.OnClickCard));
    }

    /// <summary>
    /// The checks run in order. Without an item, every slot is disabled. A slot at or past the
    /// item's card slot count is disabled whether or not it holds a card, so a count of 2 disables
    /// slot 2. A card in a usable slot is Idle, and an empty usable slot is SelectCard on a type
    /// match, otherwise Empty.
    /// </summary>
    private CardSlot.StateMode GetCardState(ItemCard card, int cardIdx, eCARD_TYPE cardEquipType)
    {
        if (this.ItemUnit == null)
            return CardSlot.StateMode.DeselectSlot;        // 장비 장착이 불가능한 슬롯

        if (card != null)
        {
            if (cardIdx >= this.ItemUnit.ItemInfo.m_cardSlotCount)
                return CardSlot.StateMode.DeselectSlot;    // 장착 불가

            return CardSlot.StateMode.Idle;              // 카드 장착됨
        }

        if (cardIdx >= this.ItemUnit.ItemInfo.m_cardSlotCount)
            return CardSlot.StateMode.DeselectSlot;        // 장비 장착이 불가능한 카드 슬롯

        if (IsItemCardMatch(cardEquipType))
            return CardSlot.StateMode.SelectCard;          // 착용 가능한 카드 슬롯

        return CardSlot.StateMode.Empty;                    // 장비하지 않은 카드 슬롯
    }

    /// <summary>
    /// Weapon cards fit weapons, and armor cards fit protective gear or costumes; any other type
    /// fits nothing.
    /// </summary>
    private bool IsItemCardMatch(eCARD_TYPE cardEquipType)
    {
        switch (cardEquipType)
        {
            case eCARD_TYPE.WEAPON_CARD:
                return this.ItemUnit.IsWeapon;
            case eCARD_TYPE.ARMOR_CARD:
                return (this.ItemUnit.IsProtect || this.ItemUnit.IsCostume);
        }

        return false;
    }

    public void ToggleOpenCardInfo()
    {
        UIStateManager.SendEventMessage("OnClickCardInfoArrow", this);
    }

    public void SetOpenCardInfo(bool isOpen)
    {
        // A row with no equipped card cannot be opened, so an open request becomes closed.
        if (isOpen == true && IsEquipCard() == false)
            isOpen = false;

        this.IsOpenCardInfo = isOpen;

        SetArrow();
    }

    /// <summary> 방향키 </summary>
    private void SetArrow()
    {
        // Both arrows are hidden for a row with no cards.
        bool isEquipCard = IsEquipCard();

        if (SprArrowOn)
            SprArrowOn.gameObject.SetActive(isEquipCard && IsOpenCardInfo);

        if (SprArrowOff)
            SprArrowOff.gameObject.SetActive(isEquipCard && !IsOpenCardInfo);
    }

    /// <summary> 하나라도 장착 중인 카드가 있는가? </summary>
    public bool IsEquipCard()
    {
        if (ItemCards != null)
        {
            for (int i = 0; i < ItemCards.Length; i++)
            {
                if (ItemCards[i] != null)
                    return true;
            }
        }

        return false;
    }
}
