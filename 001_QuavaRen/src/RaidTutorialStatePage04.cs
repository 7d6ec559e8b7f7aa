/*
 * Focus step on the Challenge child of PanelNGUI1. The first UISprite under it, which may be on
 * Challenge itself, becomes the highlighted touch target. A click advances through
 * NextTutorialFocus to RaidTutorialStatePage05.
 */
using UnityEngine;

public class RaidTutorialStatePage04 : RaidTutorialBaseState
{
    public override void Play()
    {
        base.Play();

        var trfButton = GameUtility.FindChild(UIManager.getinstance.PanelNGUI1.transform, "Challenge");
        if (IsNullOrStop(trfButton)) return;
        // Focus parts and the click callback all use the sprite's transform, unlike
        // CraftTutorialStatePage13, which registers the click on the parent.
        UISprite button = trfButton.GetComponentInChildren<UISprite>();
        if (IsNullOrStop(button)) return;

        TutorialManager.Instance.CreateTutorialFocus();
        TutorialManager.Instance.TutorialFocus.FocusPanel
            .SetFocusObject(button.cachedTransform)
            .SetProtectorRectangle(button.cachedTransform)
            .AddFocusEffectRectangle(button.cachedTransform)
            .SetFocusTouch(button.cachedTransform)
            .AddCallbackTouchClick(TutorialManager.Instance.TutorialFocus.Next, button.cachedTransform)
            ;
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);
        if (msg.Msg == "NextTutorialFocus")
        {
            TutorialManager.Instance.RemoveTutorialFocus();
            OwnerTutorialPlayer.SetNextTutorialState(typeof(RaidTutorialStatePage05));
        }
    }
}
