/*
 * Highlights the price widget of the first entry in WarpContent for 2 seconds, with no touch
 * target. The timer then calls TutorialFocus.Next, and NextTutorialFocus removes the focus and
 * moves to CraftTutorialStatePage19.
 */
using UnityEngine;

public class CraftTutorialStatePage18 : CraftTutorialBaseState
{
    public override void Play()
    {
        base.Play();

        var manager = UIManager.getinstance.PanelNGUI1.GetComponentInChildren<ItemCraftManager>(true);
        if (IsNullOrStop(manager)) return;
        // An empty ChildrenList stops Play here, so index 0 on the next line exists.
        if (IsNullOrEmptyOrStop(manager.WarpContent.ChildrenList)) return;
        ItemCraftInfo first = manager.WarpContent.ChildrenList[0].GetComponent<ItemCraftInfo>();
        // GetComponent returns null when the first child has no ItemCraftInfo, and this check
        // catches that case.
        if (IsNullOrStop(first)) return;

        TutorialManager.Instance.CreateTutorialFocus();
        TutorialManager.Instance.TutorialFocus.FocusPanel
            .SetFocusObject(first.WidgetPrice.cachedTransform)
            .SetProtectorRectangle(first.WidgetPrice.cachedTransform)
            .AddFocusEffectRectangle(first.WidgetPrice.cachedTransform)
            .SetCallbackTimer(TutorialManager.Instance.TutorialFocus.Next, 2f);
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);
        if (msg.Msg == "NextTutorialFocus")
        {
            TutorialManager.Instance.RemoveTutorialFocus();
            OwnerTutorialPlayer.SetNextTutorialState(typeof(CraftTutorialStatePage19));
        }
    }
}
