/*
 * Shared event handling for raid tutorial steps. SkipTutorial and CompleteRaidTutorial each set
 * IsSkip and send REQ_TutorialCheck reliably to HostID_Server with the current table index.
 * CompleteTutorial releases the popup close lock.
 */
using Nettention.Proud;

public class RaidTutorialBaseState : TutorialBaseState
{
    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        switch (msg.Msg)
        {
            case "SkipTutorial":
                // 스킵
                TutorialManager.Instance.IsSkip = true;
                // The last argument matches IsSkip: true when skipping, false on
                // CompleteRaidTutorial.
                NetworkManager.Instance.Battle.Proxy.REQ_TutorialCheck(HostID.HostID_Server, RmiContext.ReliableSend, OwnerTutorialPlayer.CurTable.index, true);

                // TapjoyManager tracks only the skip here and the CompleteTutorial case, not
                // CompleteRaidTutorial.
                TapjoyManager.TrackEvent("Tutorial", "Raid Tut", "Skip", null);
                break;
            case "CompleteRaidTutorial":
                // 완료
                TutorialManager.Instance.IsSkip = false;
                NetworkManager.Instance.Battle.Proxy.REQ_TutorialCheck(HostID.HostID_Server, RmiContext.ReliableSend, OwnerTutorialPlayer.CurTable.index, false);
                break;
            case "CompleteTutorial":
                UIStateManager.SendEventMessage("SetLockClosePopupSetting", false);

                TapjoyManager.TrackEvent("Tutorial", "Raid Tut", "Complete", null);
                break;
        }
    }
}
