/*
 * Renders one stamp slot of the event attendance popup. OnEnter stores the EventStampData, then
 * RenewalItem fills the day label, count, icon and name from the stamp's reward row, and
 * RewardItem picks visuals from the stamp's reward state. The slot being claimed locks popup
 * closing through UIStateManager and plays a shrinking stamp tween. The tween's completion
 * callback then unlocks closing, redraws the slot as rewarded and shows the acquire effect for the
 * reward.
 */
using DG.Tweening;
using QuavaRen;
using UnityEngine;

public class AttendanceEventItem : MonoBehaviour
{
    /// <summary>
    /// Set only in OnEnter; RewardData, RenewalItem and RewardItem all read it, so OnEnter must run
    /// before anything else on this component.
    /// </summary>
    private AttendanceEventPopup.EventStampData EventStampData;

    private IconSlotInfo iconSlotInfo;

    private Table_STAMP_REWARD RewardData { get { return EventStampData.RewardData; } }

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

    public void OnEnter(AttendanceEventPopup.EventStampData data)
    {
        this.EventStampData = data;
        RenewalItem();
        RewardItem();
    }

    private void RenewalItem()
    {
        // The day label is text id 98401 followed by the 1-based stamp number, so the third slot
        // shows that text then 3.
        LabelDay.text = string.Format("{0} {1}", TableHelper.GetText(98401), EventStampData.number);
        LabelCount.text = string.Format("x{0}", GameUtility.GetCommaThreeDigits(RewardData.reward_Count));

        // Reward types without a case leave the icon and name label as they were, but
        // SetResolution below still runs for every type.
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

    private void RenewalGoldItem(Table_STAMP_REWARD rewardData)
    {
        iconSlot.SetIconSlot(IconSlotInfo.GetGoldInfo(rewardData.reward_Count));
        LabelRewardName.text = IconSlotInfo.GetRewardTypeString(eREWARD_TYPE.GOLD);
    }

    private void RenewalCashItem(Table_STAMP_REWARD rewardData)
    {
        iconSlot.SetIconSlot(IconSlotInfo.GetCashInfo(rewardData.reward_Count));
        LabelRewardName.text = IconSlotInfo.GetRewardTypeString(eREWARD_TYPE.CASH);
    }

    private void RenewalActionPointItem(Table_STAMP_REWARD rewardData)
    {
        iconSlot.SetIconSlot(IconSlotInfo.GetActionPointInfo(rewardData.reward_Count));
        LabelRewardName.text = IconSlotInfo.GetRewardTypeString(eREWARD_TYPE.ACTION_POINT);
    }

    private void RenewalRankPointItem(Table_STAMP_REWARD rewardData)
    {
        iconSlot.SetIconSlot(IconSlotInfo.GetRankPointInfo(rewardData.reward_Count));
        LabelRewardName.text = IconSlotInfo.GetRewardTypeString(eREWARD_TYPE.RANK_POINT);
    }

    private void RenewalEquipItem(Table_STAMP_REWARD rewardData)
    {
        // A missing codename or item row logs an error and returns early, leaving icon and name
        // unset while the day and count labels are already filled.
        if (rewardData.reward_Codename == null)
        {
            Debug.LogError("Table_ITEM_EQUIP CodeName Is Null");
            return;
        }

        Table_ITEM_INFO table = TableManager.Get<Table_ITEM_INFO>(rewardData.reward_Codename.index);
        if (table == null)
        {
            Debug.LogError("Table_ITEM_EQUIP Is Null // Index : " + rewardData.reward_Codename.index);
            return;
        }

        iconSlot.SetIconSlot(IconSlotInfo.GetItemInfo(table, rewardData.reward_Count));
        LabelRewardName.text = TableHelper.GetItemText(table.name_String.index);
    }

    private void RenewalItemGachaItem(Table_STAMP_REWARD rewardData)
    {
        // Same early-return rule as the item reward, checked against the item gacha table.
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

        // The slot is built directly from the gacha row's icon name, with the Etc background and
        // the reward count.
        iconSlot.SetIconSlot(new IconSlotInfo(IconTexCategory.Item, gachaTable.icon_Name, "", IconBackgroundType.Etc, rewardData.reward_Count));
        LabelRewardName.text = TableHelper.GetItemText(gachaTable.item_Gacha_Name.index);
    }

    private void RenewalCardItem(Table_STAMP_REWARD rewardData)
    {
        // Same early-return rule, checked against the card gacha table.
        if (rewardData.reward_Codename == null)
        {
            Debug.LogError("Table_ITEM_CARD_GACHA CodeName Is Null");
            return;
        }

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
    /// <summary>
    /// Applies the state computed by the popup: earlier stamps Rewarded, the latest Rewarding,
    /// later ones DontReward.
    /// </summary>
    private void RewardItem()
    {
        RewardItem(EventStampData.RewardType);
    }

    /// <summary>
    /// Also called from CallbackRewardingEnd with Rewarded, to switch the just-animated slot to its
    /// finished look.
    /// </summary>
    private void RewardItem(AttendanceEventPopup.StampRewardType rewardType)
    {
        switch (rewardType)
        {
            case AttendanceEventPopup.StampRewardType.Rewarded:
                OnRewarded();
                break;
            case AttendanceEventPopup.StampRewardType.Rewarding:
                OnRewarding();
                break;
            case AttendanceEventPopup.StampRewardType.DontReward:
                OnDontReward();
                break;
        }
    }

    /// <summary>
    /// When reached from CallbackRewardingEnd, the stored RewardType is still Rewarding, so the
    /// outline stays on for the latest stamp; stamps that were already Rewarded lose it.
    /// </summary>
    private void OnRewarded()
    {
        // 보상된 Item 중에 가장 직전에 보상된 Item은 별도의 처리가 있어서 추가
        if (EventStampData.RewardType == AttendanceEventPopup.StampRewardType.Rewarded)
            SpriteOutlineEffect.cachedGameObject.SetActive(false);

        SpriteComplete.cachedGameObject.SetActive(true);
        // Alpha 170 dims the shadow over a claimed stamp; the other states use 0 and hide it.
        SpriteShadow.color = new Color32(255, 255, 255, 170);
    }

    private void OnDontReward()
    {
        SpriteComplete.cachedGameObject.SetActive(false);
        SpriteOutlineEffect.cachedGameObject.SetActive(false);
        SpriteShadow.color = new Color32(255, 255, 255, 0);
    }

    private void OnRewarding()
    {
        // Closing is locked here and unlocked only in CallbackRewardingEnd, so the lock lasts for
        // the whole tween.
        UIStateManager.SendEventMessage("SetLockClosePopupSetting", true);


        SpriteShadow.color = new Color32(255, 255, 255, 0);

        SpriteComplete.cachedGameObject.SetActive(true);
        SpriteOutlineEffect.cachedGameObject.SetActive(true);
        MonoSingletonWithCreate<SoundManager>.Instance.PlaySFX(165);

        // The stamp starts at 2.5 times size and shrinks to 1 over 0.6 seconds. The InBack ease
        // first grows it slightly past 2.5 before it shrinks, and OnComplete then runs
        // CallbackRewardingEnd.
        SpriteComplete.cachedTransform.localScale = (Vector3.one * 2.5f);
        SpriteComplete.cachedTransform.DOScale(1.0f, 0.6f).SetEase(Ease.InBack).OnComplete(CallbackRewardingEnd);
    }

    private void CallbackRewardingEnd()
    {
        // Closing is unlocked first. The slot is then redrawn as Rewarded, and the acquire effect
        // shows the reward type, codename and count with text id 60028 and id 98402.
        UIStateManager.SendEventMessage("SetLockClosePopupSetting", false);


        RewardItem(AttendanceEventPopup.StampRewardType.Rewarded);
        AcquireEffectUtil.ShowAcquireEffect(RewardData.reward_Type, RewardData.reward_Codename, RewardData.reward_Count, TableHelper.GetText(60028),
                                            98402, null);
    }
    #endregion
}
