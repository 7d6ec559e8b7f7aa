/*
 * Turns the mail list reply into RecvMailInfo entries, skipping nulls, and asks the UI to open the
 * mail screen with them and -1. Errors go to the network error handler.
 */
using Nettention.Proud;
using QuavaRen;
using System.Collections.Generic;
using UnityEngine;

public class Battle_GetMailList : Battle_Base
{
	[PacketCommand]
	private bool RES_GetMailList(HostID remote, RmiContext rmiContext, long accountIndex, MailListResult result, List<CMailInfo> mailArray)
	{
		switch (result)
		{
			case MailListResult.OK:
				List<RecvMailInfo> tmpList = new List<RecvMailInfo>();

				if (!GameUtility.OutOfRange(0, mailArray))
				{
					for (int i = 0; i < mailArray.Count; i++)
					{
						if (mailArray[i] != null)
							tmpList.Add(new RecvMailInfo(mailArray[i]));
					}
				}

				// The list is always created, so the mail screen still opens when no entries are
				// added.
				UIStateManager.SendEventMessage("OpenMail", tmpList, -1);
				break;
			
			default:
				MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
				break;
		}

		return true;
	}
}
