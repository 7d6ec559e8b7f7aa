/*
 * Passes the play-again response flag, yes or no, to the UI state machine as a named event.
 */
using Nettention.Proud;

public class NOTI_PvP_PlayAgainResponse : PvP_Base
{
	[PacketCommand]
	bool NOTI_PVP1_PlayAgainResponse(HostID remote, RmiContext rmiContext, bool yes)
	{
		UIStateManager.SendEventMessage("NOTI_PVP1_PlayAgainResponse", yes);
		return true;
	}
}
