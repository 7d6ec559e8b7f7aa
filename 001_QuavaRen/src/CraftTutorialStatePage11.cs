/*
 * Focus step on the btn_back child of PanelNGUI1, which becomes the highlighted and touchable
 * target. A click calls TutorialFocus.Next, and NextTutorialFocus then removes the focus and moves
 * to CraftTutorialStatePage12.
 */
using UnityEngine;

/// <summary>
/// Derives from CardTutorialBaseState rather than CraftTutorialBaseState, so base Play and OnEvent
/// come from that class.
/// </summary>
public class CraftTutorialStatePage11 : CardTutorialBaseState
{
    public override void Play()
    {
        base.Play();

        var btn = GameUtility.FindChild(UIManager.getinstance.PanelNGUI1.transform, "btn_back");
        if (IsNullOrStop(btn)) return;

        TutorialManager.Instance.CreateTutorialFocus();
        TutorialManager.Instance.TutorialFocus.FocusPanel
            .SetFocusObject(btn)
            .SetProtectorRectangle(btn)
            .AddFocusEffectRectangle(btn)
            .SetFocusTouch(btn)
            .AddCallbackTouchClick(TutorialManager.Instance.TutorialFocus.Next, btn)
            ;        
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);
        if (msg.Msg == "NextTutorialFocus")
        {
            TutorialManager.Instance.RemoveTutorialFocus();
            OwnerTutorialPlayer.SetNextTutorialState(typeof(CraftTutorialStatePage12));
        }
    }
}
