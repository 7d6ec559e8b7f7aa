/*
 * Returns the client to the lobby through PvPState_Running.GoLobby when leaving the PvP room
 * succeeds. Other results go to the network error handler.
 */
using QuavaRen;
using Nettention.Proud;

public class PvP_RES_OutRoom : PvP_Base
{
	[PacketCommand]
	bool RES_PvP_OutRoom(HostID remote, RmiContext rmiContext, OutRoom result)
	{
		switch(result)
		{
            case OutRoom.Normal:
                {
					PvPState_Running.GoLobby();
				}
                break;
            default:
                MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
                break;
		}
		
		return true;
	}
}
