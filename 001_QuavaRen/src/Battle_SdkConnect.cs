/*
 * Handles the server's reply to binding the account to an external platform. Success saves the
 * local app info. An already-bound result for Google or Facebook raises a UI event for that
 * platform, and every other result goes to the network error handler and is logged.
 */
using UnityEngine;
using Nettention.Proud;
using QuavaRen;

public class Battle_SdkConnect : Battle_Base
{
	[PacketCommand]
	bool RES_SdkConnect(HostID remote, RmiContext rmiContext, long accountIndex, 
	                    PlatformBindResult result, PlatformBindState type, string id)
	{
		if (result == PlatformBindResult.OK)
		{
			LocalAppInfo.SaveLocalAppInfo(ApplicationManager.Instance.LocalInfo);
		}
		else if (result == PlatformBindResult.Already_Bind)
		{
			if (type == PlatformBindState.Google)
			{
				UIStateManager.SendEventMessage("Already_BindGoogle");
			}
			else if (type == PlatformBindState.Facebook)
			{
				UIStateManager.SendEventMessage("Already_BindFacebook");
			}
			else
			{
				// An Already_Bind result for any platform other than Google or Facebook takes the
				// same error path as an unexpected result.
				NetworkExceptionHandler.Instance.OnErrorExceptionResult(result);
				Debug.LogError(string.Format("Couldn't comfirm to battle server. {0}", result));
			}
		}
		else
		{
			NetworkExceptionHandler.Instance.OnErrorExceptionResult(result);
			Debug.LogError(string.Format("Couldn't comfirm to battle server. {0}", result));
		}

		return true;
	}
}
