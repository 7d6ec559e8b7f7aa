using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using QuavaRen;

/// <summary>
/// 보상 연출 스킨 (첫번째 챕터 클리어)
/// </summary>
public class RewardFxBase_FirstChapterClear : RewardFxBase
{
    /// <summary> 슬롯 효과 리스트 </summary>
    List<CommonRewardEffectSlotFX> EffectList = new List<CommonRewardEffectSlotFX>();

    /// <summary>
    /// 갱신
    /// </summary>
    protected override void Renewal()
    {
        base.Renewal();

        // 보상 슬롯 생성
        for (int i = 0; i < RewardList.Count; ++i)
        {
            if (RewardList[i] == null)
            {
                continue;
            }

            // Each reward gets its own offset object that holds both its slot and its effect.
            OffsetList.Add(new GameObject("Offset_" + i));
            GameUtility.AddChild(OffsetList[i].transform, RewardMng.Grid.transform, Vector3.zero);

            CommonRewardEffectSlot slot = GameObject.Instantiate(RewardMng.RewardSlot);
            GameUtility.AddChild(slot.transform, OffsetList[i].transform, Vector3.zero);
            slot.OnEnter(RewardList[i], true);
            SlotList.Add(slot);

            // 이펙트
            GameObject go = ResManager.LoadAndInstantiate("Effect", "UI/Scene/FX_UI_last1", false, true);
            // The effect is parented to the same offset, so it sits exactly on its slot.
            GameUtility.AddChild(go.transform, OffsetList[i].transform, Vector3.zero);
            CommonRewardEffectSlotFX slotEffect = go.GetComponent<CommonRewardEffectSlotFX>();
            // The effect's look depends on the reward type.
            slotEffect.OnEnter(RewardList[i].m_reward_Type);
            EffectList.Add(slotEffect);
        }
    }

    /// <summary>
    /// 연출 시작
    /// </summary>
    public override IEnumerator StartAnimation()
    {
        // Closing stays locked through the fade and all slot effects.
        UIStateManager.SendEventMessage("SetLockClosePopupSetting", true);
        IsAnimation = true;

        yield return StartCoroutine(FadeIn());

        yield return StartCoroutine(StartSlotEffect());

        UIStateManager.SendEventMessage("SetLockClosePopupSetting", false);
        IsAnimation = false;
    }

    /// <summary>
    /// 스킵 클릭
    /// </summary>
    public override void OnSkipClick()
    {
        // While animating, stop the coroutines and show the final state first. The base call then
        // clears the flag and unlocks closing.
        if (IsAnimation)
        {
            CompleteEffect();
        }
        
        base.OnSkipClick();
    }

    /// <summary> 연출 스킵 완료 </summary>
    void CompleteEffect()
    {
        // This also stops StartAnimation itself, so its closing unlock never runs;
        // base.OnSkipClick sends that unlock instead. It also stops the tutorial auto-skip started
        // by FadeIn.
        StopAllCoroutines();        

        // 이펙트 숨기고 보상 슬롯 표시
        for (int i = 0; i < RewardList.Count; ++i)
        {
            SlotList[i].gameObject.SetActive(true);
        }

        for (int i = 0; i < RewardList.Count; ++i)
        {
            EffectList[i].gameObject.SetActive(false);
        }
    }
    
    /// <summary> 슬롯 효과 연출 </summary>
    IEnumerator StartSlotEffect()
    {
        // Effects start 0.3 s apart and each runs in parallel. With 5 rewards the last starts at
        // 1.2 s, the loop ends at 1.5 s, and the 3 s hold brings the total to 4.5 s after the
        // fade.
        for (int i = 0; i < EffectList.Count; ++i)
        {
            StartCoroutine(SlotEffect(i));
            yield return new WaitForSeconds(0.3f);
        }

        yield return new WaitForSeconds(3f);
    }

    /// <summary> 슬롯 효과 연출 </summary>
    IEnumerator SlotEffect(int index)
    {
        SoundManager.Instance.PlaySFX(182, 1f);

        // The slot's effect is activated only after this effect's coroutine completes; one sound
        // plays before it and another after.
        yield return StartCoroutine(EffectList[index].OnEffect());

        SlotList[index].ActiveEffect();

        SoundManager.Instance.PlaySFX(183, 1f);
    }

    /// <summary>
    /// 파괴
    /// </summary>
    public override void Clear()
    {
        // The base call runs first, so the callback fires before the effects go away. The effects
        // were loaded through ResManager, so they are released through it.
        base.Clear();

        for (int i = 0; i < EffectList.Count; ++i)
        {
            ResManager.Destroy(EffectList[i].gameObject);
            EffectList[i] = null;
        }
        EffectList = null;
    }
}
