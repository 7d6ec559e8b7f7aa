/*
 * Shows the player's name, level and experience on the victory screen and animates the gain of the
 * reward experience. OnEnter caches the victory info and player data, and Renewal draws both bars
 * at the experience held before the reward. CorEffect then counts experience up frame by frame
 * from that point, stepping through level thresholds. It finishes with OnCompleteEffect, which
 * sets the final bars and labels directly from the player's current experience.
 */
using System.Collections;
using UnityEngine;

public class VictoryBasicLevelFrame : MonoBehaviour {
    /// <summary>
    /// Experience added per second by the count-up. CorEffect raises it by 20 every frame, so the
    /// count speeds up.
    /// </summary>
    private float SpeedExpGauge = 1000.0f;
    private CBasicVictoryInfo VictroyInfo;
    private PlayerData PlayerData;

    public UILabel LabelName;
    public UILabel LabelExp;
    public UILabel LabelExpPer;
    public UIProgressBar ProgressExpGain;
    public UIProgressBar ProgressExpOrigin;

    public void OnEnter() {
        VictroyInfo = MonoSingletonWithCreate<VictoryStateManager>.Instance.BasicVictroyInfo;
        PlayerData = Singleton<VData>.Instance.Player;
        Renewal();
    }

    private void Renewal() {
        LabelName.text = string.Format("Lv.{0} {1}", PlayerData.level, PlayerData.name);

        // Experience before the reward is current exp minus RewardExp. Its percentage is scaled by
        // 0.01 into the 0-1 bar range, and both bars start there so the gain bar grows from the
        // old value.
        float persent = Singleton<VData>.Instance.Player.expPersentCalcu(PlayerData.exp - VictroyInfo.RewardExp) * 0.01f;
        ProgressExpOrigin.value = persent;
        ProgressExpGain.value = persent;
    }

    public System.Collections.IEnumerator CorEffect() {
        int maxLv = TableHelper.GetMaxLevelByPlayerClass(PlayerData.pClass);
        int curLv = TableHelper.GetLevelByExp(PlayerData.pClass, PlayerData.exp);
        int prevLv = TableHelper.GetLevelByExp(PlayerData.pClass, PlayerData.exp - VictroyInfo.RewardExp);

        // Already at the top level: there is no count-up, both bars are emptied and the label
        // shows the span of the last level on both sides.
        if (curLv == maxLv) {
            ProgressExpOrigin.value = 0f;
            ProgressExpGain.value = 0f;
            LabelExpPer.text = "MAX";
            int unitCurLvExp = TableHelper.GetExpForLevel(PlayerData.pClass, curLv);
            int unitNeedExp = TableHelper.GetExpForLevel(PlayerData.pClass, curLv - 1);
            LabelExp.text = string.Format("{0} / {1}", unitCurLvExp - unitNeedExp, unitCurLvExp - unitNeedExp);
        } else {
            long tmpExp = PlayerData.exp - VictroyInfo.RewardExp;
            int tmpLv = prevLv;
            int tmpLvCurExp = TableHelper.GetExpForLevel(PlayerData.pClass, prevLv);
            int tmpLvUpExp = TableHelper.GetExpForLevel(PlayerData.pClass, prevLv + 1);
            int tmpNeedExp = tmpLvCurExp;

            if (prevLv == tmpLv) {
                ProgressExpOrigin.value = (float)(tmpExp - tmpLvCurExp) / (float)(tmpLvUpExp - tmpLvCurExp);
            }

            // Each pass advances tmpExp by deltaTime times the current speed; at 0.02 s and speed
            // 1020 it adds 20. The value is clamped to the player's exp so the loop ends on the
            // exact figure.
            while (true) {
                SpeedExpGauge += 20f;

                tmpExp += (long)(Time.deltaTime * SpeedExpGauge);
                if (tmpExp >= PlayerData.exp || Mathf.Abs(PlayerData.exp - tmpExp) < 0.05f) {
                    tmpExp = PlayerData.exp;
                }

                // At most one level is crossed per frame. GetExpForLevel(level) gives the start of
                // a level and GetExpForLevel(level + 1) the next threshold. The origin bar empties
                // once the old level is passed.
                if (tmpExp >= tmpLvUpExp) {
                    tmpLv++;
                    tmpLvCurExp = tmpLvUpExp;
                    tmpLvUpExp = TableHelper.GetExpForLevel(PlayerData.pClass, tmpLv + 1);
                    tmpNeedExp = tmpLvCurExp;

                    ProgressExpOrigin.value = 0f;
                    // Reaching the top level stops the count here; OnCompleteEffect after the loop
                    // still runs and rewrites the labels.
                    if (tmpLv == maxLv) {
                        ProgressExpOrigin.value = 0f;
                        ProgressExpGain.value = 0f;
                        LabelExpPer.text = "MAX";
                        LabelExp.text = string.Format("{0} / {1}", tmpExp, tmpLvUpExp);
                        break;
                    }
                }

                // Guards against dividing by zero when two levels share a threshold. With
                // thresholds 100 and 250 and tmpExp 175, the bar gets 0.5 and the labels read
                // "50.00%" and "75 / 150".
                if (tmpLvUpExp == tmpLvCurExp) {
                    ProgressExpGain.value = 1f;
                } else {
                    ProgressExpGain.value = (float)(tmpExp - tmpLvCurExp) / (float)(tmpLvUpExp - tmpLvCurExp);
                }
                LabelExpPer.text = string.Format("{0:F2}%", ProgressExpGain.value * 100f);
                LabelExp.text = string.Format("{0} / {1}", tmpExp - tmpNeedExp, tmpLvUpExp - tmpNeedExp);

                if (tmpExp == PlayerData.exp) {
                    break;
                }

                yield return new WaitForEndOfFrame();
            }
            OnCompleteEffect();
        }
    }

    /// <summary>
    /// Sets the end state without animation. Below the top level, the bar uses expPersentCalcu and
    /// the label shows exp gained into the current level over that level's span.
    /// </summary>
    public void OnCompleteEffect() {
        int maxLv = TableHelper.GetMaxLevelByPlayerClass(PlayerData.pClass);
        int curLv = TableHelper.GetLevelByExp(PlayerData.pClass, PlayerData.exp);
        int lvNeedExp = TableHelper.GetExpForLevel(PlayerData.pClass, curLv);

        if (curLv == maxLv) {
            ProgressExpOrigin.value = 0f;
            ProgressExpGain.value = 0f;
            LabelExpPer.text = "MAX";
            int unitCurLvExp = TableHelper.GetExpForLevel(PlayerData.pClass, curLv);
            int unitNeedExp = TableHelper.GetExpForLevel(PlayerData.pClass, curLv - 1);
            LabelExp.text = string.Format("{0} / {1}", unitCurLvExp - unitNeedExp, unitCurLvExp - unitNeedExp);
        } else {
            int lvUpExp = TableHelper.GetExpForLevel(PlayerData.pClass, curLv + 1);
            float persent = Singleton<VData>.Instance.Player.expPersentCalcu(PlayerData.exp) * 0.01f;
            long curExp = PlayerData.exp - lvNeedExp;
            ProgressExpGain.value = persent;
            LabelExpPer.text = string.Format("{0:F2}%", persent * 100f);
            LabelExp.text = string.Format("{0} / {1}", curExp, lvUpExp - lvNeedExp);
        }
    }
}
