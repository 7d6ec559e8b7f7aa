/*
 * Focuses the first slot of the first line in the inventory's item list, the list to which Page01
 * added one stat item in the tutorial inventory. Play resolves the inventory panel and the
 * ChildrenList of the item list. It then takes the InvenItemLine on that list's first child and
 * the first slot of that line. Every focus step, including the touch area and the click callback,
 * points at that one transform. When NextTutorialFocus arrives, OnEvent removes the focus and
 * moves to CraftTutorialStatePage06.
 */
using UnityEngine;
using System.Collections.Generic;

/** 
 @brief 스텟 강화 튜토리얼 State
 @date 2017.02.10
 */

public class CraftTutorialStatePage05 : CraftTutorialBaseState
{
    public CraftTutorialStatePage05()
        : base()
    {
        // Nothing to do.
    }

    // <summary>
    // 튜토리얼을 실행한다.
    // </summary>
    public override void Play()
    {
        base.Play();

        InvenPanelManager invenPanelManager = UIManager.getinstance.PanelNGUI1.GetComponentInChildren<InvenPanelManager>(true);
        if (IsNullOrStop<InvenPanelManager>(invenPanelManager) == true)
        {
            return;
        }
        List<Transform> transformList = invenPanelManager.PnListItem.ListSlots.ChildrenList;
        // The list is checked for emptiness before index 0 is read on the next line. Page03 and
        // the card pages read their first child without this check.
        if (IsNullOrEmptyOrStop(transformList) == true)
        {
            return;
        }        
        InvenItemLine invenItemLine = transformList[0].GetComponent<InvenItemLine>();
        if (IsNullOrStop<InvenItemLine>(invenItemLine) == true)
        {
            return;
        }
        // GetSlots gets the same emptiness check because its first slot is read below.
        if (IsNullOrEmptyOrStop(invenItemLine.GetSlots) == true)
        {
            return;
        }
        Transform item = invenItemLine.GetSlots[0].transform;
        if (IsNullOrStop(item) == true)
        {
            return;
        }

        // 포커싱
        TutorialManager.Instance.CreateTutorialFocus();
        TutorialManager.Instance.TutorialFocus.FocusPanel
            .SetFocusObject(new Transform[] { item })
            .SetProtectorRectangle(new Transform[] { item })
            .AddFocusEffectRectangle(new Transform[] { item })
            .SetFocusTouch(new Transform[] { item })
            .AddCallbackTouchClick(TutorialManager.Instance.TutorialFocus.Next, new Transform[] { item });
    }

    // <summary>
    // 튜토리얼에서 발생하는 이벤트를 처리한다.
    // </summary>    
    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        // The focus is removed before the state changes, so no overlay is left over for Page06's
        // talk.
        if (msg.Msg == "NextTutorialFocus")
        {
            TutorialManager.Instance.RemoveTutorialFocus();
            OwnerTutorialPlayer.SetNextTutorialState(typeof(CraftTutorialStatePage06));
        }
    }
}
