/*
 * Shows one album reward as an icon and a name. RenewalItem picks a builder by the reward's type:
 * gold, cash, action point and rank point rewards build their icon info from the count alone,
 * while item, item gacha and card gacha rewards first look up their own table row through
 * reward_Codename. Whichever branch runs, the name label is then set from a separate code and the
 * icon slot's resolution is applied.
 */
using UnityEngine;

public class CardAlbumRewardSlot : MonoBehaviour
{
    // Private Property
    private IconSlotInfo iconSlotInfo;

    // SerializeField
    [SerializeField]
    private IconSlot iconSlot = null;

    [SerializeField]
    private UILabel LabelRewardName = null;

    public void OnEnter(Table_REWARD_DATA rewardData, Table_Code rewardString)
    {        
        RenewalItem(rewardData, rewardString);
    }

    public void RenewalItem(Table_REWARD_DATA rewardData, Table_Code rewardString)
    {
        // A type with no case here leaves the icon slot as it was, but the name and resolution
        // below are still set.
        switch (rewardData.reward_Type)
        {
            case eREWARD_TYPE.GOLD: RenewalGoldItem(rewardData); break;
            case eREWARD_TYPE.CASH: RenewalCashItem(rewardData); break;
            case eREWARD_TYPE.ACTION_POINT: RenewalActionPointItem(rewardData); break;
            case eREWARD_TYPE.RANK_POINT: RenewalRankPointItem(rewardData); break;
            case eREWARD_TYPE.ITEM: RenewalEquipItem(rewardData); break;
            case eREWARD_TYPE.ITEM_GACHA: RenewalItemGachaItem(rewardData); break;
            case eREWARD_TYPE.CARD_GACHA: RenewalCardItem(rewardData); break;
        }

        // The name is read from rewardString's index, apart from rewardData, so a builder that
        // returned early on bad data still gets its name set here.
        LabelRewardName.text = TableHelper.GetItemText(rewardString.index);

        iconSlot.SetResolution();
    }

    private void RenewalGoldItem(Table_REWARD_DATA rewardData)
    {
        iconSlot.SetIconSlot(IconSlotInfo.GetGoldInfo(rewardData.reward_Count, true));
    }

    private void RenewalCashItem(Table_REWARD_DATA rewardData)
    {
        iconSlot.SetIconSlot(IconSlotInfo.GetCashInfo(rewardData.reward_Count, true));
    }

    private void RenewalActionPointItem(Table_REWARD_DATA rewardData)
    {
        iconSlot.SetIconSlot(IconSlotInfo.GetActionPointInfo(rewardData.reward_Count, true));
    }

    private void RenewalRankPointItem(Table_REWARD_DATA rewardData)
    {
        iconSlot.SetIconSlot(IconSlotInfo.GetRankPointInfo(rewardData.reward_Count, true));
    }

    private void RenewalEquipItem(Table_REWARD_DATA rewardData)
    {
        // reward_Codename is checked before its index is read; on a miss the method logs and
        // returns without touching the icon.
        if (rewardData.reward_Codename == null)
        {
            Debug.LogError(string.Format("Invalid Table_REWARD_DATA-reward_Codename, reward_Type : {0}", rewardData.reward_Type));
            return;
        }

        Table_ITEM_INFO itemInfo = TableManager.Get<Table_ITEM_INFO>(rewardData.reward_Codename.index);

        if (itemInfo == null)
        {
            Debug.LogError("Table_ITEM_EQUIP Is Null // Index : " + rewardData.reward_Codename.index);
            return;
        }
        iconSlot.SetIconSlot(IconSlotInfo.GetItemInfo(itemInfo, rewardData.reward_Count, true));
    }

    private void RenewalItemGachaItem(Table_REWARD_DATA rewardData)
    {
        if (rewardData.reward_Codename == null)
        {
            Debug.LogError("Table_ITEM_GACHA_INFO CodeName Is Null");
            return;
        }

        Table_ITEM_GACHA_INFO itemInfo = TableManager.Get<Table_ITEM_GACHA_INFO>(rewardData.reward_Codename.index);

        if (itemInfo == null)
        {
            Debug.LogError("Table_ITEM_GACHA_INFO Is Null // Index : " + rewardData.reward_Codename.index);
            return;
        }

        // Gacha items use no shared builder here, so the icon info is built directly: item texture
        // category, the gacha row's icon name, an empty string, the Etc background and the reward
        // count.
        iconSlot.SetIconSlot(new IconSlotInfo(IconTexCategory.Item, itemInfo.icon_Name, string.Empty, IconBackgroundType.Etc, rewardData.reward_Count, true));
    }

    private void RenewalCardItem(Table_REWARD_DATA rewardData)
    {
        if(rewardData.reward_Codename == null)
        {
            Debug.LogError(string.Format("Invalid Table_REWARD_DATA-reward_Codename, reward_Type : {0}", rewardData.reward_Type));
            return;
        }
        
        Table_ITEM_CARD_GACHA_INFO cardGachaInfo = TableManager.Get<Table_ITEM_CARD_GACHA_INFO>(rewardData.reward_Codename.index);

        if (cardGachaInfo == null)
        {
            Debug.LogError("Table_ITEM_EQUIP Is Null // Index : " + rewardData.reward_Codename.index);
            return;
        }

        // Card gacha rewards pass an empty string alongside the count to GetCardInfo.
        iconSlot.SetIconSlot(IconSlotInfo.GetCardInfo(cardGachaInfo, rewardData.reward_Count, string.Empty, true));
    }
}
