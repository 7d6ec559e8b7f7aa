/*
 * Reports a failed play-again request to the error handler. In every case it still forwards the
 * result to the UI, so the UI sees both success and failure.
 */
using Nettention.Proud;
using QuavaRen;

public class PvP_PlayAgainRequest : PvP_Base
{
	[PacketCommand]
	bool RES_PvP1_PlayAgainRequest(HostID remote, RmiContext rmiContext, QuavaRen.PvP1_PlayAgainRequestResult result)
	{
		if (result != PvP1_PlayAgainRequestResult.Normal)
		{
			MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
		}

		UIStateManager.SendEventMessage("RES_PvP1_PlayAgainRequest", result);
		return true;
	}
}
