/*
 * Sends the match start countdown value to both the game and UI state machines, game first.
 */
using Nettention.Proud;

public class PvP_NOTI_StartSync : PvP_Base
{
	[PacketCommand]
	bool NOTI_PvP_StartSync( HostID remote, RmiContext rmiContext, int left_time )
	{
		GameStateManager.SendEventMessage("NOTI_PvPStartSync", left_time);
		UIStateManager.SendEventMessage("NOTI_PvPStartSync", left_time);
		
		return true;
	}
}
