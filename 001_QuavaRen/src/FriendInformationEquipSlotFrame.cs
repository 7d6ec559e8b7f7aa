/*
 * Shows the friend's equipped items in the slot array. Each slot's position doubles as its
 * eEQUIP_SLOT value and as its key in the hero's item dictionary. The slot's three card sockets
 * are read from the card dictionary at keys derived from that slot index.
 */
using System.Collections.Generic;
using UnityEngine;

public class FriendInformationEquipSlotFrame : MonoBehaviour
{
    private QuavaRen.CHeroInfo HeroData;
    
    #region PROPERTY
    public ItemSlot[] ItemSlots;
    #endregion PROPERTY


    public void OnEnter(QuavaRen.CHeroInfo heroData)
    {
        HeroData = heroData;

        Renewal();
    }

    #region 갱신
    private void Renewal()
    {
        List<QuavaRen.CItemInfo> itemInfoList = NetworkManager.GetItemList(HeroData.m_itemEquip);

        for (int idx = 0; idx < ItemSlots.Length; ++idx)
        {
            // A slot with no entry gets only the default empty icon; its sockets are left
            // untouched.
            if (!HeroData.m_itemEquip.ContainsKey(idx))
            {
                ItemSlots[idx].SetEmptyDefaultIcon((eEQUIP_SLOT)idx);
                continue;
            }

            ItemUnit itemUnit = null;
            // A template ID of 0 or less counts as empty, so the sockets are cleared as well as
            // the icon.
            if (HeroData.m_itemEquip[idx].m_templateID > 0)
            {
                itemUnit = new ItemUnit(HeroData.m_itemEquip[idx]);
            }

            if (itemUnit == null)
            {
                ItemSlots[idx].SetEmptyDefaultIcon((eEQUIP_SLOT)idx);
                ItemSlots[idx].InitSocket(null);
            }
            else
            {
                ItemSlots[idx].Init(itemUnit, ItemSlot.StateMode.EquipIdle);
                ItemSlots[idx].InitSocket(GetItemCards(idx, HeroData.m_cardEquip));

                // Numerable items show a count, with the value label moved 35 units to the right.
                if (itemUnit.IsNumerableItem)
                {
                    ItemSlots[idx].SetExpandItemCountObjs();

                    if (ItemSlots[idx].LblVal != null)
                        ItemSlots[idx].LblVal.transform.localPosition = Vector3.right * 35f;
                }
            }
        }
    }

    public ItemCard[] GetItemCards(int index, Dictionary<int, QuavaRen.CCardInfo> itemCardDic)
    {
        ItemCard[] Cards = new ItemCard[3];

        for (int idx = 0; idx < Cards.Length; ++idx)
        {
            // Card keys are slot index times three plus socket position, so slot 2 reads keys 6, 7
            // and 8; a missing key or a template ID of 0 or less leaves that socket null.
            int tempindex = index * 3 + idx;

            QuavaRen.CCardInfo CardInfo = null;
            if (itemCardDic.TryGetValue(tempindex, out CardInfo))
            {
                if (CardInfo.m_templateID <= 0)
                    continue;

                Cards[idx] = new ItemCard(CardInfo);
            }
        }

        return Cards;
    }
    #endregion
}
