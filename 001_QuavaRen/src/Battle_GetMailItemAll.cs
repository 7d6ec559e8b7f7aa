/*
 * Handles the reply to claiming all mail. It stores the server's new gold, gem and action point
 * totals and reports to the UI how much each one changed.
 */
using Nettention.Proud;
using QuavaRen;
using UnityEngine;

public class Battle_GetMailItemAll : Battle_Base
{
	[PacketCommand]
	private bool RES_GetMailItemAll(HostID remote, RmiContext rmiContext, long accountIndex, long heroIndex, MailItemResult result, CGetMailInfo getmailInfo)
	{
		switch (result)
		{
			case MailItemResult.OK:
				// The old values are read before the setters so the gains can be computed; for
				// example, 1,000 gold before and 1,500 after reports 500. The gold and gem gains
				// are cast to int.
				long oldGold = Singleton<VData>.Instance.UserData.gold;
				long oldCash = Singleton<VData>.Instance.UserData.gem;
				int oldActionPoint = Singleton<VData>.Instance.Player.actionPoint;

				Singleton<VData>.Instance.UserData.setGold(getmailInfo.m_gold);
				Singleton<VData>.Instance.UserData.setGem(getmailInfo.m_cash);
				Singleton<VData>.Instance.Player.SetActionPointData(getmailInfo.m_action_point, Singleton<VData>.Instance.Player.actionPointChargeSec);
				UIStateManager.SendEventMessage("UpdateGoodsText");

				UIStateManager.SendEventMessage("OnGetAllMailComplete", (int)(getmailInfo.m_gold - oldGold), (int)(getmailInfo.m_cash - oldCash), (getmailInfo.m_action_point - oldActionPoint));
				break;

			default:
				MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
				break;
		}

		return true;
	}
}
