using Nettention.Proud;

public class PvP_NOTI_PlayTimeSync : PvP_Base
{
	/// <param name="play_expire_time"> PvP display remaining time to end the blank screen. (ms)</param>
	[PacketCommand]
	bool NOTI_PlayTimeSync( HostID remote, RmiContext rmiContext, System.UInt32 play_expire_time )
	{
		// Forwarded still in milliseconds, unlike the reward handlers, which convert to seconds.
		UIStateManager.SendEventMessage("NOTI_PlayTimeSync", play_expire_time);
		
		return true;
	}
}
