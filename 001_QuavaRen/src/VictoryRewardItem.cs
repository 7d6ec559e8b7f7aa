/*
 * Displays one reward as either an item slot or a card slot and can fade it in. Each OnEnter
 * overload keeps only its own source and clears the other two, then turns on the matching slot.
 * Items and challenge rewards use ItemSlot, and cards use CardSlot. ActiveEffect fades whichever
 * slot is active from transparent to opaque and then shows the object.
 */
using UnityEngine;

public class VictoryRewardItem : MonoBehaviour {
    private QuavaRen.CItemInfo ItemInfo;
    private QuavaRen.CCardInfo CardInfo;
    private QuavaRen.CRewardData ChallengeInfo;

    public ItemSlot ItemSlot;
    public CardSlot CardSlot;
    public float ActiveEffectDuration = 0.5f;

    public void OnEnter(QuavaRen.CItemInfo itemInfo) {
        ItemInfo = itemInfo;
        CardInfo = null;
        ChallengeInfo = null;

        RenewalItem();
    }

    public void OnEnter(QuavaRen.CCardInfo cardInfo) {
        ItemInfo = null;
        CardInfo = cardInfo;
        ChallengeInfo = null;

        RenewalCard();
    }

    public void OnEnter(QuavaRen.CRewardData challengeRewardData) {
        ItemInfo = null;
        CardInfo = null;
        ChallengeInfo = challengeRewardData;

        RenewalChallenge();
    }

    private void RenewalItem() {
        ItemSlot.gameObject.SetActive(true);
        CardSlot.gameObject.SetActive(false);

        ItemSlot.Init(new ItemUnit(ItemInfo), ItemSlot.StateMode.Equip);
    }

    private void RenewalCard() {
        ItemSlot.gameObject.SetActive(false);
        CardSlot.gameObject.SetActive(true);

        CardSlot.Init(new ItemCard(CardInfo), CardSlot.StateMode.Idle, true);
    }

    private void RenewalChallenge() {
        ItemSlot.gameObject.SetActive(true);
        CardSlot.gameObject.SetActive(false);

        // Challenge reward data goes to ItemSlot.Init directly rather than through an ItemUnit.
        ItemSlot.Init(ChallengeInfo, ItemSlot.StateMode.Equip);
    }

    /// <summary>
    /// Checks activeSelf on each slot, so it relies on an OnEnter call having picked one. With
    /// neither slot active, only the object itself is shown.
    /// </summary>
    public void ActiveEffect() {
        if (ItemSlot.gameObject.activeSelf) {
            ActiveItemEffect();
        }
        if (CardSlot.gameObject.activeSelf) {
            ActiveCardEffect();
        }
        this.gameObject.SetActive(true);
    }

    private void ActiveItemEffect() {
        // Alpha is set to zero before the tween starts, so the background fades from transparent
        // to full over ActiveEffectDuration. EaseInOut is applied only if Begin returned a tween.
        ItemSlot.SprBg.alpha = 0f;
        TweenAlpha tween = TweenAlpha.Begin(ItemSlot.SprBg.cachedGameObject, ActiveEffectDuration, 1f);
        if (tween != null) {
            tween.method = UITweener.Method.EaseInOut;
        }
    }

    private void ActiveCardEffect() {
        CardSlot.TexIcon.alpha = 0f;
        TweenAlpha tween = TweenAlpha.Begin(CardSlot.TexIcon.cachedGameObject, ActiveEffectDuration, 1f);
        if (tween != null) {
            tween.method = UITweener.Method.EaseInOut;
        }
    }
}
