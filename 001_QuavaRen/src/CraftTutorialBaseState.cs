/*
 * Handles the messages that end the craft tutorial. Each craft page passes its events to this
 * class through base.OnEvent, so these messages are handled whichever page is active. SkipTutorial
 * and CompleteCraftTutorial restore the inventory manager that Page01 backed up. Each then reports
 * the current table index to the server with its own skip flag. SkipTutorial also refreshes the
 * inventory UI at once, while CompleteTutorial does the refresh, unlocks popup closing and records
 * an analytics event.
 */
using UnityEngine;
using Nettention.Proud;

/** 
 @class  스텟 강화 튜토리얼 BaseClass
 @date   2017.02.10
 */

public class CraftTutorialBaseState : TutorialBaseState
{
    // <summary>
    // 튜토리얼에서 발생하는 이벤트를 처리한다.
    // </summary>
    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        switch (msg.Msg)
        {
            case "SkipTutorial":
                {
                    // The restore runs before the server request, so the real inventory is back in
                    // place before the tutorial is reported as done.
                    ResetOriginalData();
                    RefrashInven();

                    TutorialManager.Instance.IsSkip = true;
                    MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_TutorialCheck(HostID.HostID_Server, RmiContext.ReliableSend, OwnerTutorialPlayer.CurTable.index, true);
                    TapjoyManager.TrackEvent("Tutorial", "Craft Tut", "Skip", null, 0);
                }
                break;
            case "CompleteCraftTutorial":
                {
                    ResetOriginalData();            

                    TutorialManager.Instance.IsSkip = false;
                    MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_TutorialCheck(HostID.HostID_Server, RmiContext.ReliableSend, OwnerTutorialPlayer.CurTable.index, false);
                }
                break;
            case "CompleteTutorial":
                {
                    RefrashInven();

                    // This undoes the popup-closing lock that Page01 set to true.
                    UIStateManager.SendEventMessage("SetLockClosePopupSetting", new object[] { false });
                    TapjoyManager.TrackEvent("Tutorial", "Craft Tut", "Complete", null, 0);
                }
                break;
        }
    }

    /// <summary>
    /// The restore happens only if a backup exists. If the tutorial ends before Page01's SetParams
    /// has run, the current inventory manager is kept.
    /// </summary>
    private void ResetOriginalData()
    {
        if (TutorialManager.Instance.OrigineAvatarInvenMng != null)
        {
            Singleton<VData>.Instance.AvatarInvenMng = TutorialManager.Instance.OrigineAvatarInvenMng;
        }
    }

    private void RefrashInven()
    {
        UIStateManager.SendEventMessage("RemoveAllSubPopupAtInventory");
        UIStateManager.SendEventMessage("RefreshEquipCardList");
        UIStateManager.SendEventMessage("RefreshCardInvenList");
    }
}
