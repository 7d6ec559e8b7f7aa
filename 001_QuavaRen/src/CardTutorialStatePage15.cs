/*
 * Highlights the type icon of the first card slot in the inventory card list for a fixed time
 * instead of waiting for a tap. The slot is reached through the first list row and its first
 * CardSlot. A circle shield covers the slot and a circle effect marks its SprType sprite. After 2
 * seconds the timer calls TutorialFocus.Next, which gives "NextTutorialFocus" and the move to
 * Page16.
 */
using UnityEngine;

public class CardTutorialStatePage15 : CardTutorialBaseState
{   // X-7-1, 번개 아이콘 누르게 한다
    public override void Play()
    {
        base.Play();

        InvenPanelManager ManagerPanel = UIManager.getinstance.PanelNGUI1.GetComponentInChildren<InvenPanelManager>(true);
        if (IsNullOrStop(ManagerPanel))
            return;

        // 일일이 Grid에서 가져오면 할게 많아 져서 강제로 Sample을 넣어줬다.
        Transform TestTarget = ManagerPanel.PnListCard.ListSlots.ChildrenList[0];
        if (IsNullOrStop(TestTarget))
            return;

        InvenCardLine CardLine = TestTarget.GetComponent<InvenCardLine>();
        if (IsNullOrStop(CardLine))
            return;

        CardSlot Card = CardLine.GetSlots[0];
        if (IsNullOrStop(Card))
            return;


        MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.CreateTutorialFocus();
        // No touch area is set in this chain, so the 2-second timer is what moves the step on.
        MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialFocus.FocusPanel
                .SetFocusObject(new Transform[] { Card.SprType.cachedTransform, Card.transform })
                .SetProtectorCircle(new Transform[] { Card.transform })
                .AddFocusEffectCircle(new Transform[] { Card.SprType.cachedTransform })
                .SetCallbackTimer(MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialFocus.Next, 2f)
                .RemoveButtonFunction(new Transform[] { Card.transform });
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        if (string.Equals(msg.Msg, "NextTutorialFocus") == true)
        {
            MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.RemoveTutorialFocus();
            OwnerTutorialPlayer.SetNextTutorialState(typeof(CardTutorialStatePage16));
        }
    }
}
