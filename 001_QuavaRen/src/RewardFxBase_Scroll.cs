/*
 * Lays reward slots out either in a fixed grid or, at eight or more rewards, in a recycling scroll
 * view, and then fades them in. Renewal chooses the mode, creates an offset object and a slot for
 * each shown reward, positions them and configures the WrapContent. OnInitializeItem then refills
 * recycled slots as the view scrolls.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using QuavaRen;

/// <summary>
/// 보상연출 스킨(스크롤)
/// </summary>
public class RewardFxBase_Scroll : RewardFxBase
{
    /// <summary> 스크롤 사용시 고정 개수 </summary>
    const int CountMaxSlot = 8;

    /// <summary> 스크롤사용여부 </summary>
    bool IsUseScroll = false;

    /// <summary>
    /// 갱신
    /// </summary>
    protected override void Renewal()
    {
        base.Renewal();

        // 최대 건수 보다 더 많을 경우
        IsUseScroll = RewardList.Count >= CountMaxSlot;

        if (IsUseScroll)
        {
            // WrapContent 초기 세팅
            InitWrapContent();
        }
        else
        {
            RewardMng.ScrollView.gameObject.SetActive(false);
        }

        // 사용되는 거에 따라 대상이 바뀜
        Transform parentTm = IsUseScroll ? RewardMng.WrapContent.transform : RewardMng.Grid.transform;
        // In scroll mode only eight slots are created and then recycled; otherwise there is one
        // per reward. Null rewards are skipped, but each offset's name keeps its reward index.
        for (int i = 0, iCount = IsUseScroll ? CountMaxSlot : RewardList.Count; i < iCount; ++i)
        {
            if (RewardList[i] == null)
            {
                continue;
            }

            OffsetList.Add(new GameObject("Offset_" + i));
            GameUtility.AddChild(OffsetList[OffsetList.Count - 1].transform, parentTm, Vector3.zero);

            CommonRewardEffectSlot slot = GameObject.Instantiate(RewardMng.RewardSlot);
            GameUtility.AddChild(slot.transform, OffsetList[OffsetList.Count - 1].transform, Vector3.zero);
            slot.OnEnter(RewardList[i], true);
            SlotList.Add(slot);

            if (IsUseScroll)
            {
                // The colliders and drag components let a drag that starts on a slot move the
                // scroll view.
                NGUITools.AddWidgetCollider(slot.IconSlot.gameObject);
                NGUITools.AddWidgetCollider(slot.CardSlot.gameObject);
                slot.IconSlot.gameObject.AddComponent<UIDragScrollView>().scrollView = RewardMng.ScrollView;
                slot.CardSlot.gameObject.AddComponent<UIDragScrollView>().scrollView = RewardMng.ScrollView;
            }
        }

        // 슬롯 위치 정렬
        SetSlotPosition();

        // 사용되는 경우 갯수만큼 컨텐츠 채우기
        if (IsUseScroll)
        {
            // maxIndex bounds the real indices at Count-1, so the eight recycled slots can map
            // onto every reward.
            RewardMng.WrapContent.maxIndex = RewardList.Count - 1;
            RewardMng.WrapContent.Refresh(true);

            if(RewardMng.SprRewardBg != null)
            {
                // Lets a drag that starts on the background also scroll the list.
                NGUITools.AddWidgetCollider(RewardMng.SprRewardBg.gameObject);
                var panelDrag = RewardMng.SprRewardBg.gameObject.AddComponent<UIDragScrollView>();
                panelDrag.scrollView = RewardMng.ScrollView;
            }
        }
    }

    /// <summary>
    /// 슬롯 위치 설정
    /// </summary>
    void SetSlotPosition()
    {
        if (IsUseScroll)
        {
            // Centres the row by shifting left by half the slots, plus half a slot when the count
            // is even. Example: 8 slots of size 100 give -400 + 50 = -350; 5 slots give -200.
            float amountMove = (float)((int)SlotList.Count / 2) * -RewardMng.WrapContent.itemSize;
            amountMove = (SlotList.Count % 2 == 0) ? amountMove + (RewardMng.WrapContent.itemSize * 0.5f) : amountMove;

            RewardMng.WrapContent.transform.localPosition = Vector3.right * amountMove;
        }
        else
        {
            // 넘치는 경우 간격을 강제로 줄임
            if (RewardList.Count > 4)
            {
                // Above four rewards, the grid spacing drops to the wrap item size.
                RewardMng.Grid.cellWidth = RewardMng.WrapContent.itemSize;
            }

            RewardMng.Grid.Reposition();
        }
    }

    /// <summary>
    /// WrapContent 초기 세팅
    /// </summary>
    void InitWrapContent()
    {
        if (RewardMng.WrapContent != null)
        {
            // Set before the first Refresh, so items are neither culled nor skipped while
            // inactive.
            RewardMng.WrapContent.cullContent = false;
            RewardMng.WrapContent.hideInactive = false;
            RewardMng.WrapContent.isRestrictWithinPanel = false;
            RewardMng.WrapContent.onInitializeItem = OnInitializeItem;
        }
    }

    /// <summary>
    /// WrapContent 아이템 초기화 
    /// </summary>
    public void OnInitializeItem(GameObject go, int wrapIndex, int realIndex)
    {
        // Callbacks in grid mode are ignored, since the slots there are fixed.
        if (!IsUseScroll)
        {
            return;
        }

        CommonRewardEffectSlot slot = go.GetComponentInChildren<CommonRewardEffectSlot>(true);
        if (slot == null)
        {
            Debug.LogError("Invalid component.");
            go.SetActive(false);
            return;
        }

        // Recycled items past the list end are hidden; visible ones are re-entered with the reward
        // at realIndex.
        go.SetActive(RewardList != null && realIndex < RewardList.Count);
        if (go.activeSelf)
        {
            slot.OnEnter(RewardList[realIndex], true);
        }
    }

    /// <summary>
    /// 연출 시작
    /// </summary>
    public override IEnumerator StartAnimation()
    {
        // Closing is locked for the length of the intro, and IsAnimation routes a skip click to
        // unlocking instead.
        UIStateManager.SendEventMessage("SetLockClosePopupSetting", true);
        IsAnimation = true;

        yield return StartCoroutine(FadeIn());

        // The loop does not read IsAnimation, so an early skip click only unlocks closing; the
        // slots still appear after the fade.
        for (int i = 0; i < SlotList.Count; ++i)
        {
            SlotList[i].gameObject.SetActive(true);
        }

        UIStateManager.SendEventMessage("SetLockClosePopupSetting", false);
        CutsceneManager.SendEventMessage("TutorialSetLockClosePopupSetting");
        IsAnimation = false;
    }
}
