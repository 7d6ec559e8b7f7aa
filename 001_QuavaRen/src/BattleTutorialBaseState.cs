/*
 * Shared event handling for every battle tutorial page. Each page's OnEvent calls this first, so a
 * skip or completion message works on any page: it reports the result to the server and records a
 * tracking event.
 */
using Nettention.Proud;

public class BattleTutorialBaseState : TutorialBaseState
{
	public override void OnEvent(EventMessage msg)
	{
		base.OnEvent(msg);
		switch (msg.Msg)
		{
		case "SkipTutorial":
			// Skip and completion send the same reliable server request for the current table
			// index. They differ only in the isSkip flag and the IsSkip value.
			MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.IsSkip = true;
			MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_TutorialCheck(HostID.HostID_Server, RmiContext.ReliableSend, OwnerTutorialPlayer.CurTable.index, isSkip: true);
			TapjoyManager.TrackEvent("Tutorial", "Combat I Tut", "Skip");
			break;
		case "CompleteBattleTutorial":
			MonoSingletonWithCreateDontDestory<TutorialManager>.Instance.IsSkip = false;
			MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_TutorialCheck(HostID.HostID_Server, RmiContext.ReliableSend, OwnerTutorialPlayer.CurTable.index, isSkip: false);
			break;
		case "CompleteTutorial":
			// Releases the popup-close lock that Page01 sets when the battle tutorial begins.
			UIStateManager.SendEventMessage("SetLockClosePopupSetting", false);
			TapjoyManager.TrackEvent("Tutorial", "Combat I Tut", "Complete");
			break;
		}
	}
}
