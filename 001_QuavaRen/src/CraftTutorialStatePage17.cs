/*
 * Focus step on the craft button stored under key 20000 in CraftButtonDic. Its background sprite
 * is highlighted and made the touch target, and a click calls TutorialFocus.Next.
 * NextTutorialFocus then removes the focus and moves to CraftTutorialStatePage18.
 */
using UnityEngine;

public class CraftTutorialStatePage17 : CraftTutorialBaseState
{
    public override void Play()
    {
        base.Play();

        var manager = UIManager.getinstance.PanelNGUI1.GetComponentInChildren<ItemCraftManager>(true);
        if (IsNullOrStop(manager)) return;

        Transform trfFirst = null;
        // When the key is absent, trfFirst stays null and the check below ends Play before any
        // focus is created.
        if (manager.CraftButtonDic.ContainsKey(20000)) 
        {
            trfFirst = manager.CraftButtonDic[20000].Spr_Bg.cachedTransform;
        }
        if (IsNullOrStop(trfFirst)) return;

        TutorialManager.Instance.CreateTutorialFocus();
        TutorialManager.Instance.TutorialFocus.FocusPanel
            .SetFocusObject(trfFirst)
            .SetProtectorRectangle(trfFirst)
            .AddFocusEffectRectangle(trfFirst)
            .SetFocusTouch(trfFirst)
            .AddCallbackTouchClick(TutorialManager.Instance.TutorialFocus.Next, trfFirst)
            ;
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);
        if (msg.Msg == "NextTutorialFocus")
        {
            TutorialManager.Instance.RemoveTutorialFocus();
            OwnerTutorialPlayer.SetNextTutorialState(typeof(CraftTutorialStatePage18));
        }
    }
}
