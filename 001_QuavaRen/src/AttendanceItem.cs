/*
 * Renders one slot of the regular attendance popup from AttendancePopup.StampData, with the same
 * flow as the event slot. OnEnter fills the day, count, icon and name from the Table_STAMP reward
 * row, then chooses visuals from the stamp's reward state. The slot being claimed locks popup
 * closing and plays the shrinking stamp tween. On completion it unlocks closing, redraws as
 * rewarded and shows the acquire effect. Unclaimed slots get a faint shadow instead of none.
 */
using DG.Tweening;
using UnityEngine;

public class AttendanceItem : MonoBehaviour
{
    /// <summary>
    /// Set only in OnEnter; RewardData and the reward-state switch both read it.
    /// </summary>
    private AttendancePopup.StampData StampData;

    private IconSlotInfo iconSlotInfo;

    private Table_STAMP RewardData { get { return StampData.RewardData; } }

    [SerializeField]
    private UILabel LabelDay;
    [SerializeField]
    private IconSlot iconSlot;
    [SerializeField]
    private UISprite SpriteComplete;
    [SerializeField]
    private UISprite SpriteShadow;
    [SerializeField]
    private UISprite SpriteOutlineEffect;
    [SerializeField]
    private UILabel LabelRewardName;
    [SerializeField]
    private UILabel LabelCount;

    public void OnEnter(AttendancePopup.StampData data)
    {
        this.StampData = data;
        RenewalItem();
        RewardItem();
    }

    public void RenewalItem()
    {
        LabelDay.text = string.Format("{0} {1}", TableHelper.GetText(98401), StampData.number);
        LabelCount.text = string.Format("x{0}", GameUtility.GetCommaThreeDigits(RewardData.reward_Count));

        // Unlisted reward types leave the icon and name unchanged; SetResolution still runs.
        switch (RewardData.reward_Type)
        {
            case eREWARD_TYPE.GOLD:
                RenewalGoldItem(RewardData);
                break;
            case eREWARD_TYPE.CASH:
                RenewalCashItem(RewardData);
                break;
            case eREWARD_TYPE.ACTION_POINT:
                RenewalActionPointItem(RewardData);
                break;
            case eREWARD_TYPE.RANK_POINT:
                RenewalRankPointItem(RewardData);
                break;
            case eREWARD_TYPE.ITEM:
                RenewalEquipItem(RewardData);
                break;
            case eREWARD_TYPE.ITEM_GACHA:
                RenewalItemGachaItem(RewardData);
                break;
            case eREWARD_TYPE.CARD_GACHA:
                RenewalCardItem(RewardData);
                break;
        }

        iconSlot.SetResolution();
    }

    private void RenewalGoldItem(Table_STAMP rewardData)
    {
        iconSlot.SetIconSlot(IconSlotInfo.GetGoldInfo(rewardData.reward_Count));
        LabelRewardName.text = IconSlotInfo.GetRewardTypeString(eREWARD_TYPE.GOLD);
    }

    private void RenewalCashItem(Table_STAMP rewardData)
    {
        iconSlot.SetIconSlot(IconSlotInfo.GetCashInfo(rewardData.reward_Count));
        LabelRewardName.text = IconSlotInfo.GetRewardTypeString(eREWARD_TYPE.CASH);
    }

    private void RenewalActionPointItem(Table_STAMP rewardData)
    {
        iconSlot.SetIconSlot(IconSlotInfo.GetActionPointInfo(rewardData.reward_Count));
        LabelRewardName.text = IconSlotInfo.GetRewardTypeString(eREWARD_TYPE.ACTION_POINT);
    }

    private void RenewalRankPointItem(Table_STAMP rewardData)
    {
        iconSlot.SetIconSlot(IconSlotInfo.GetRankPointInfo(rewardData.reward_Count));
        LabelRewardName.text = IconSlotInfo.GetRewardTypeString(eREWARD_TYPE.RANK_POINT);
    }

    private void RenewalEquipItem(Table_STAMP rewardData)
    {
        // Requires reward_Codename to be set. A missing item row logs an error and returns with
        // icon and name unset.
        Table_ITEM_INFO table = TableManager.Get<Table_ITEM_INFO>(rewardData.reward_Codename.index);
        if (table == null)
        {
            Debug.LogError("Table_ITEM_INFO Is Null // Index : " + rewardData.reward_Codename.index);
            return;
        }

        iconSlot.SetIconSlot(IconSlotInfo.GetItemInfo(table, rewardData.reward_Count));
        LabelRewardName.text = TableHelper.GetItemText(table.name_String.index);
    }

    private void RenewalItemGachaItem(Table_STAMP rewardData)
    {
        // A null codename or a missing gacha row logs an error and leaves icon and name unset.
        if (rewardData.reward_Codename == null)
        {
            Debug.LogError("Table_ITEM_GACHA_INFO CodeName Is Null");
            return;
        }

        Table_ITEM_GACHA_INFO gachaTable = TableManager.Get<Table_ITEM_GACHA_INFO>(rewardData.reward_Codename.index);
        if (gachaTable == null)
        {
            Debug.LogError("Table_ITEM_GACHA_INFO Is Null // Index : " + rewardData.reward_Codename.index);
            return;
        }

        // Built directly from the gacha row's icon name, with the Etc background and the reward
        // count.
        iconSlot.SetIconSlot(new IconSlotInfo(IconTexCategory.Item, gachaTable.icon_Name, "", IconBackgroundType.Etc, rewardData.reward_Count));
        LabelRewardName.text = TableHelper.GetItemText(gachaTable.item_Gacha_Name.index);
    }

    private void RenewalCardItem(Table_STAMP rewardData)
    {
        // Like the item case, this requires reward_Codename to be set; a missing card gacha row
        // logs an error and returns.
        Table_ITEM_CARD_GACHA_INFO table = TableManager.Get<Table_ITEM_CARD_GACHA_INFO>(rewardData.reward_Codename.index);
        if (table == null)
        {
            Debug.LogError("Table_ITEM_CARD_GACHA Is Null // Index : " + rewardData.reward_Codename.index);
            return;
        }

        iconSlot.SetIconSlot(IconSlotInfo.GetCardInfo(table, rewardData.reward_Count, ""));
        LabelRewardName.text = TableHelper.GetItemText(table.item_Card_Gacha_Name.index);
    }

    #region 이벤트
    private void RewardItem()
    {
        RewardItem(StampData.RewardType);
    }

    /// <summary>
    /// Any value other than Rewarded or DontReward falls to default and plays the claim animation.
    /// </summary>
    private void RewardItem(AttendancePopup.StampRewardType rewardType)
    {
        switch (rewardType)
        {
            case AttendancePopup.StampRewardType.Rewarded:
                OnRewarded();
                break;
            case AttendancePopup.StampRewardType.DontReward:
                OnDontReward();
                break;
            default:
                OnRewarding();
                break;
        }
    }

    private void OnRewarded()
    {
        SpriteComplete.cachedGameObject.SetActive(true);
        // Alpha 170 dims a claimed stamp; unclaimed slots get a faint 37 and the animating slot
        // gets 0.
        SpriteShadow.color = new Color32(255, 255, 255, 170);
    }

    private void OnDontReward()
    {
        SpriteComplete.cachedGameObject.SetActive(false);
        SpriteShadow.color = new Color32(255, 255, 255, 37);
    }

    private void OnRewarding()
    {
        // Closing stays locked from here until CallbackRewardingEnd unlocks it when the tween
        // completes.
        UIStateManager.SendEventMessage("SetLockClosePopupSetting", true);


        SpriteShadow.color = new Color32(255, 255, 255, 0);

        SpriteComplete.cachedGameObject.SetActive(true);
        MonoSingletonWithCreate<SoundManager>.Instance.PlaySFX(165);

        // The stamp starts at 2.5 times size and shrinks to 1 over 0.6 seconds. The InBack ease
        // first grows it a little past the start before it shrinks, and completion calls
        // CallbackRewardingEnd.
        SpriteComplete.cachedTransform.localScale = (Vector3.one * 2.5f);
        SpriteComplete.cachedTransform.DOScale(1.0f, 0.6f).SetEase(Ease.InBack).OnComplete(CallbackRewardingEnd);
    }

    private void CallbackRewardingEnd()
    {
        // After unlocking, the slot switches to the Rewarded look and the acquire effect shows
        // with text id 60029, where the event slot uses 60028.
        UIStateManager.SendEventMessage("SetLockClosePopupSetting", false);


        RewardItem(AttendancePopup.StampRewardType.Rewarded);
        AcquireEffectUtil.ShowAcquireEffect(RewardData.reward_Type, RewardData.reward_Codename, RewardData.reward_Count, TableHelper.GetText(60029),
                                            98402, null);
    }
    #endregion
}
