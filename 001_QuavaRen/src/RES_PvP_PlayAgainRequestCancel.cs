/*
 * Does nothing for a Normal play-again cancel reply and sends any other result to the shared
 * network error handler.
 */
using Nettention.Proud;
using QuavaRen;

public class RES_PvP_PlayAgainRequestCancel : PvP_Base
{
	[PacketCommand]
	bool RES_PvP1_PlayAgainRequestCancel(HostID remote, RmiContext rmiContext, QuavaRen.PvP1_PlayAgainRequestCancelResult result)
	{
		if (result == PvP1_PlayAgainRequestCancelResult.Normal)
		{
		}
		else 
		{
			MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
		}

		return true;
	}
}
