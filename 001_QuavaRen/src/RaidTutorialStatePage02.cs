/*
 * Play is not overridden; the talk starts only when OpenTopTutorialTown arrives, and
 * NextTutorialTalk then moves to RaidTutorialStatePage03.
 */
using UnityEngine;

public class RaidTutorialStatePage02 : RaidTutorialBaseState
{
    /// <summary>
    /// Closes town popups with a 0.4f argument, locks popup closing, creates the talk from the
    /// current table's dialog index, plays it, and answers the sender with true.
    /// </summary>
    private void PlayTalk(EventMessageEx msgEx)
    {
        TutorialManager.Instance.CloseAllPopupTownAndToggle(0.4f);
        UIStateManager.SendEventMessage("SetLockClosePopupSetting", true);
        TutorialManager.Instance.CreateTutorialTalk(OwnerTutorialPlayer.CurTable.tutorial_Dialog.index);
        TutorialManager.Instance.TutorialTalk.PlayNow();
        msgEx.Response(true);
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);
        if (msg.Msg == "OpenTopTutorialTown")
        {
            PlayTalk(msg as EventMessageEx);
        }

        if (msg.Msg == "NextTutorialTalk")
        {
            OwnerTutorialPlayer.SetNextTutorialState(typeof(RaidTutorialStatePage03));
        }
    }
}
