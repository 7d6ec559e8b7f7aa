/*
 * Shared base for reward effect skins. Init stores the effect owner, the reward list and the
 * callback, lets a subclass build its slots in Renewal, and then starts the subclass's
 * StartAnimation coroutine. IsAnimation makes the first skip click during the intro only end it,
 * while a later click closes the popup. During a tutorial, FadeIn schedules an automatic close one
 * second after the fade. The callback runs at most once, whichever of OnSkipClick or Clear reaches
 * it first.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using QuavaRen;

/// <summary>
/// 보상 연출 기반 클래스
/// </summary>
public class RewardFxBase : MonoBehaviour
{
    /// <summary> 보상 연출 객체 </summary>
    protected CommonRewardEffect RewardMng;

    /// <summary> 콜백 </summary>
    protected Method.FunctionVoid Callback;

    /// <summary> 연출 여부 </summary>
    protected bool IsAnimation;

    /// <summary> 보상 리스트 </summary>
    protected List<CRewardData> RewardList = new List<CRewardData>();

    /// <summary> 보상 슬롯 오프셋 오브젝트 리스트 </summary>
    protected List<GameObject> OffsetList = new List<GameObject>();

    /// <summary> 보상 슬롯 리스트 </summary>
    protected List<CommonRewardEffectSlot> SlotList = new List<CommonRewardEffectSlot>();

    /// <summary>
    /// 초기화
    /// </summary>
    public void Init(CommonRewardEffect rewardEff, CommonRewardEffectData rewardData)
    {
        RewardMng = rewardEff;
        // Keeps the list object itself, not a copy.
        RewardList = rewardData.RewardInfo.m_lstReward;
        Callback = rewardData.Callback;

        // Renewal runs before the coroutine starts, so the slots exist when StartAnimation
        // activates them.
        Renewal();

        StartCoroutine(StartAnimation());
    }

    /// <summary>
    /// 갱신
    /// </summary>
    protected virtual void Renewal()
    {
    }

    /// <summary>
    /// 연출 시작
    /// </summary>
    public virtual IEnumerator StartAnimation()
    {
        yield return null;
    }

    /// <summary> 페이드 인 연출 </summary>
    protected IEnumerator FadeIn()
    {
        RewardMng.TweenAlpha.PlayForward();
        yield return new WaitForSeconds(RewardMng.TweenAlpha.duration);

        if (MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.IsPlaying)
        {
            StartCoroutine(CorTutorialRewardSkip(1f));
        }
    }

    private IEnumerator CorTutorialRewardSkip(float dutation)
    {
        float curTime = Time.time;
        while (Time.time - curTime < dutation)
        {
            // Clear sets SlotList to null, so closing within the second cancels the automatic
            // skip.
            if (SlotList == null)
            {
                yield break;
            }

            yield return null;
        }

        UIStateManager.SendEventMessage("OnSkipClosePopup");
        CutsceneManager.SendEventMessage("TutorialRewardSkip");
    }

    /// <summary>
    /// 스킵 클릭
    /// </summary>
    public virtual void OnSkipClick()
    {
        // A click during the intro only unlocks closing; the next click closes.
        if (IsAnimation)
        {
            IsAnimation = false;
            UIStateManager.SendEventMessage("SetLockClosePopupSetting", false);
        }
        else
        {
            UIStateManager.SendEventMessage("OnSkipClosePopup");

            if (MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.IsPlaying)
            {
                CutsceneManager.SendEventMessage("TutorialRewardSkip");
            }
            if (Callback != null)
            {
                Callback();
                Callback = null;
            }
        }
    }

    /// <summary>
    /// 파괴
    /// </summary>
    public virtual void Clear()
    {
        if (Callback != null)
        {
            Callback();
            Callback = null;
        }

        // Offsets and slots are destroyed and the lists nulled, which also stops
        // CorTutorialRewardSkip.
        for (int i = 0; i < OffsetList.Count; ++i)
        {
            Destroy(OffsetList[i]);
            OffsetList[i] = null;
        }
        OffsetList = null;

        for (int i = 0; i < SlotList.Count; ++i)
        {
            Destroy(SlotList[i]);
            SlotList[i] = null;
        }
        SlotList = null;
    }
}
