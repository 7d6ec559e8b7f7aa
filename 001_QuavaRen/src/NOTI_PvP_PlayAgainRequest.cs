/*
 * Forwards the PvP play-again request notice to the UI state machine as a named event.
 */
using Nettention.Proud;

public class NOTI_PvP_PlayAgainRequest : PvP_Base
{
	[PacketCommand]
	bool NOTI_PvP1_PlayAgainRequest(HostID remote, RmiContext rmiContext)
	{
		UIStateManager.SendEventMessage("NOTI_PvP1_PlayAgainRequest");
		return true;
	}
}
