/*
 * Focuses the inventory panel's card tab so the player opens the card list. The tab's
 * InactiveObject is the touch, shield and highlight target, and the tab itself is also passed as a
 * focus object. The tap leads through "NextTutorialFocus" to Page13.
 */
using UnityEngine;

// X-4-2 가방 카드 리스트 열기
public class CardTutorialStatePage12 : CardTutorialBaseState
{   
    public override void Play()
    {
        base.Play();

        // Passing true lets the search find the inventory panel even when it is inactive, and Play
        // stops if the panel does not exist.
        InvenPanelManager ManagerPanel = UIManager.getinstance.PanelNGUI1.GetComponentInChildren<InvenPanelManager>(true);
        if (IsNullOrStop(ManagerPanel))
            return;

        MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.CreateTutorialFocus();
        MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialFocus.FocusPanel
            .SetFocusObject(new Transform[] { ManagerPanel.TabCard.InactiveObject.transform, ManagerPanel.TabCard.transform })
            .SetProtectorRectangle(new Transform[] { ManagerPanel.TabCard.InactiveObject.transform })
            .AddFocusEffectRectangle(new Transform[] { ManagerPanel.TabCard.InactiveObject.transform })
            .SetFocusTouch(new Transform[] { ManagerPanel.TabCard.InactiveObject.transform })
            .AddCallbackTouchClick(new EventDelegate.Callback(MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.TutorialFocus.Next), ManagerPanel.TabCard.InactiveObject.transform);
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        if (string.Equals(msg.Msg, "NextTutorialFocus") == true)
        {
            MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.RemoveTutorialFocus();
            OwnerTutorialPlayer.SetNextTutorialState(typeof(CardTutorialStatePage13));
        }
    }
}
