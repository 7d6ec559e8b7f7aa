/*
 * Handles the reply to a PvP waiting-room invitation: OK needs no action, and any other result is
 * handed to NetworkExceptionHandler.
 */
using Nettention.Proud;

public class PvP_Invite : Battle_Base
{
	[PacketCommand]
	public bool RES_PvP3_WaitingRoomInvite(
										   HostID remote,
										   RmiContext rmiContext, 
										   QuavaRen.PvP3_WaitingRoomInviteResult result)
	{
		switch (result)
		{
		case QuavaRen.PvP3_WaitingRoomInviteResult.OK:
			break;

		default:
			MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
			break;
		}

		return true;
	}
}
