/*
 * Focus step on the Craft child of PanelNGUI1. The highlight, protector and touch area use the
 * first UIWidget found under it, while the click callback is registered on the Craft transform
 * itself. NextTutorialFocus removes the focus and moves to CraftTutorialStatePage14.
 */
using UnityEngine;

public class CraftTutorialStatePage13 : CraftTutorialBaseState
{
    public override void Play()
    {
        base.Play();

        var sum_btn = GameUtility.FindChild(UIManager.getinstance.PanelNGUI1.transform, "Craft");
        if (IsNullOrStop(sum_btn)) return;
        // GetComponentInChildren checks the Craft object itself before its children and skips
        // inactive objects, so the widget may sit on sum_btn.
        var btn_icon = sum_btn.GetComponentInChildren<UIWidget>();
        if (IsNullOrStop(btn_icon)) return;

        TutorialManager.Instance.CreateTutorialFocus();
        // SetFocusObject receives both the widget's transform and sum_btn.
        TutorialManager.Instance.TutorialFocus.FocusPanel
            .SetFocusObject(btn_icon.cachedTransform, sum_btn)
            .SetProtectorRectangle(btn_icon.cachedTransform)
            .AddFocusEffectRectangle(btn_icon.cachedTransform)
            .SetFocusTouch(btn_icon.cachedTransform)
            .AddCallbackTouchClick(TutorialManager.Instance.TutorialFocus.Next, sum_btn)
            ;        
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);
        if (msg.Msg == "NextTutorialFocus")
        {
            TutorialManager.Instance.RemoveTutorialFocus();
            OwnerTutorialPlayer.SetNextTutorialState(typeof(CraftTutorialStatePage14));
        }
    }
}
