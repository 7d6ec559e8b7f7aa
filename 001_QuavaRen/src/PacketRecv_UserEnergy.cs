using Nettention.Proud;
using QuavaRen;

public class Battle_NOTI_ChargeActionPoint : Battle_Base
{
	[PacketCommand]
	bool NOTI_ChargeActionPoint(HostID remote, RmiContext rmiContext, int chargePoint, int curPoint, int chargeTick
//    Called const when receiving notice of charging action point.
//
//    chargePoint = Amount.
//    curPoint = Current action point.
//    chargeTick = Remaining time of next charge.
	)
	{
		// The server's current total and time to the next charge overwrite local state. Nothing is
		// added to the local total here; the screens showing it refresh.
		VData.Instance.Player.SetActionPointData(curPoint, chargeTick);
		UIStateManager.SendEventMessage("NotiChargeActionPoint");
		
		return true;
	}
}

public class Battle_NOTI_PvP_Tickets : Battle_Base
{
	[PacketCommand]
	bool NOTI_PvP_Tickets(HostID remote, RmiContext rmiContext, int count, int remain_sec
//    Called const when receiving notice of pvp ticket.
//
//    count = Amount of tickets you currently have.
//    remain_sec = Remaining time of next ticket charge.
	)
	{
		// The ticket count and remaining seconds from the server replace local values as given.
		VData.Instance.PvP.SetPvPEnterPointData(count, remain_sec);

		return true;
	}
}

public class Battle_TutorialCheck : Battle_Base
{
	[PacketCommand]
	public bool RES_TutorialCheck(HostID remote, RmiContext rmiContext, TutorialCheckResult result, CRewardList rewardList
//    Called const when client requests for tutorial.
//
//    result = TutorialCheck Enum number.
//    rewardList = CReward.CRewardList.
	)
	{
		switch (result)
		{
		case TutorialCheckResult.OK:
			// The inventory is updated before the tutorial manager hears of success, so its
			// success handling runs with the rewards already applied.
			VData.Instance.AvatarInvenMng.SetInvenByRewardList(rewardList);
			TutorialManager.Instance.ResCompleteTutorialSuccess(rewardList);
			break;
		default:
			NetworkExceptionHandler.Instance.OnErrorExceptionResult(result);
			// On failure both the error popup and the tutorial fail callback run.
			TutorialManager.Instance.ResCompleteTutorialFail();
			break;
		}

		return true;
	}
}
