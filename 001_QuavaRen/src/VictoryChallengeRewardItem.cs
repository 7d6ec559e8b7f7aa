/*
 * Shows one stage reward of the challenge tower and plays a stamp effect on it. Renewal marks
 * stages numbered below the current stage as done and hands the table's reward to a
 * VictoryRewardItem. CorEffect shrinks the stamp onto the slot, and OnCompleteEffect jumps
 * straight to the end state.
 */
using DG.Tweening;
using UnityEngine;

public class VictoryChallengeRewardItem : MonoBehaviour {
    private Table_TOWER_OF_CHALLENGE_STAGE TableChallengeStage;
    public VictoryRewardItem VictoryRewardItem;
    public UISprite SpriteComplete;
    public UISprite SpriteDim;
    public UILabel LabelReward;
    
    public float StampDuration = 0.6f;

    public void OnEnter(Table_TOWER_OF_CHALLENGE_STAGE challengeStage) {
        TableChallengeStage = challengeStage;
        Renewal();
    }

    public void Renewal() {
        LabelReward.text = string.Format(TableHelper.GetText(11077), TableChallengeStage.stage_Number.ToString());

        var currentStage = Singleton<VData>.Instance.ChallengeTower.GetCurrentLevelStage();
        // A stage counts as cleared only when its number is below the current stage. With current
        // stage 5, stage 4 is marked and stage 5 is not.
        SpriteDim.gameObject.SetActive(TableChallengeStage.stage_Number < currentStage);
        SpriteComplete.gameObject.SetActive(TableChallengeStage.stage_Number < currentStage);
        RenewalSlot();
    }

    public void RenewalSlot() {
        QuavaRen.CRewardData rewardData = new QuavaRen.CRewardData();
        rewardData.m_reward_Type = TableChallengeStage.reward_Type;
        rewardData.m_reward_Count = TableChallengeStage.reward_Count;
        // Without a codename, the index keeps its default value.
        if (TableChallengeStage.reward_Codename != null) {
            rewardData.m_reward_Codename_Index = TableChallengeStage.reward_Codename.index;
        }
        VictoryRewardItem.OnEnter(rewardData);
    }

    public System.Collections.IEnumerator CorEffect() {
        SpriteComplete.gameObject.SetActive(true);
        SpriteComplete.cachedTransform.localScale = Vector3.one * 2.5f;
        // The stamp starts at 2.5 times its size and shrinks to normal with InBack easing; the dim
        // layer appears only when the tween completes.
        SpriteComplete.cachedTransform.DOScale(1f, StampDuration).SetEase(Ease.InBack).OnComplete(() => {
            SpriteDim.cachedGameObject.SetActive(true);
        });
        yield return new WaitForSeconds(StampDuration);
    }

    public void OnCompleteEffect() {
        VictoryRewardItem.gameObject.SetActive(true);
        // Killing the tween does not run its OnComplete, so the dim layer is switched on here
        // directly.
        SpriteComplete.cachedTransform.DOKill();
        SpriteComplete.gameObject.SetActive(true);
        SpriteComplete.cachedTransform.localScale = Vector3.one;
        SpriteDim.cachedGameObject.SetActive(true);
    }
}
