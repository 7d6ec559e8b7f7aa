/*
 * First raid focus step, targeting the first button in VictoryManager's button frame. Dungeon
 * popups are closed and popup closing locked, then that button becomes the touch target. A click
 * advances through NextTutorialFocus to RaidTutorialStatePage02.
 */
using UnityEngine;

public class RaidTutorialStatePage01 : RaidTutorialBaseState
{
    public override void Play()
    {
        base.Play();

        VictoryManager manager = UIManager.getinstance.PanelNGUI1.transform.GetComponentInChildren<VictoryManager>(true);
        if (IsNullOrStop(manager)) return;
        // An empty Buttons collection stops Play, so index 0 on the next line exists.
        if (IsNullOrEmptyOrStop(manager.BasicFrame.ButtonFrame.Buttons)) return;
        Transform trf = manager.BasicFrame.ButtonFrame.Buttons[0].transform;
        if (IsNullOrStop(trf)) return;
        // Popups are closed and the lock set only after every lookup succeeds, so a failed lookup
        // leaves the popups as they were.
        UIStateManager.SendEventMessage("CloseAllPopupDungeon");
        UIStateManager.SendEventMessage("SetLockClosePopupSetting", true);

        TutorialManager.Instance.CreateTutorialFocus();
        TutorialManager.Instance.TutorialFocus.FocusPanel
            .SetFocusObject(trf)
            .SetProtectorRectangle(trf)
            .AddFocusEffectRectangle(trf)
            .SetFocusTouch(trf)
            .AddCallbackTouchClick(TutorialManager.Instance.TutorialFocus.Next, trf)
            ;
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);
        if (msg.Msg == "NextTutorialFocus")
        {
            TutorialManager.Instance.RemoveTutorialFocus();
            OwnerTutorialPlayer.SetNextTutorialState(typeof(RaidTutorialStatePage02));
        }
    }
}
