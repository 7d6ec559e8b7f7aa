/*
 * Focuses the round sprite of the first card slot in the inventory card list and waits for a tap.
 * The slot is reached the same way as in Page15, through the first row and its first CardSlot.
 * Play stops if any link in that chain, or SprRound, is null. The round sprite is the touch,
 * shield and highlight area, and the click callback sits on the slot's own transform.
 */
using UnityEngine;

// X-8 원형 버튼 누르기
public class CardTutorialStatePage17 : CardTutorialBaseState
{   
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

        // SprRound is checked separately because its transform is the only touchable area in this
        // step.
        if (IsNullOrStop(Card.SprRound))
            return;

        MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.CreateTutorialFocus();
        MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialFocus.FocusPanel
                .SetFocusObject(new Transform[] { Card.SprRound.cachedTransform, Card.transform })
                .SetProtectorRectangle(new Transform[] { Card.SprRound.cachedTransform })
                .AddFocusEffectRectangle(new Transform[] { Card.SprRound.cachedTransform })
                .SetFocusTouch(new Transform[] { Card.SprRound.cachedTransform })
                .AddCallbackTouchClick(new EventDelegate.Callback(MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialFocus.Next), Card.transform);       
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        if (string.Equals(msg.Msg, "NextTutorialFocus") == true)
        {
            // The tap on SprRound reaches here as "NextTutorialFocus", and the focus is cleared
            // before Page18 starts.
            MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.RemoveTutorialFocus();
            OwnerTutorialPlayer.SetNextTutorialState(typeof(CardTutorialStatePage18));
        }
    }
}
