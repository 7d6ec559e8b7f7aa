/*
 * Relays the play-again cancel notice to the UI state machine as a named event, with no data
 * attached.
 */
using Nettention.Proud;

public class NOTI_PvP_PlayerAgainRequestCancel : PvP_Base
{
	[PacketCommand]
	public bool NOTI_PvP1_PlayAgainRequestCancel(HostID remote, RmiContext rmiContext)
	{
		UIStateManager.SendEventMessage("NOTI_PvP1_PlayAgainRequestCancel");
		return true;
	}
}
