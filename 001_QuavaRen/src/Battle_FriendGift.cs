/*
 * Applies a friend gift reply, treating OK and COMPLETE_PART_HERO alike. It shows a popup with the
 * reward, tells the UI which heroes completed, adds the reward to local action points, refreshes
 * the goods display and tracks the event. Other results go to NetworkExceptionHandler.
 */
using Nettention.Proud;

public class Battle_FriendGift : Battle_Base
{
	[PacketCommand]
	bool RES_FriendGift(
		HostID remote,
		RmiContext rmiContext,
		System.Int64 accountIndex, 
		System.Int64 heroIndex, 
		QuavaRen.FriendGiftResult result,
		System.Collections.Generic.List<System.Int64> arrayGiftComplete,
		int reward_action_point) 
	{
		switch(result)
		{
		case QuavaRen.FriendGiftResult.OK:
		case QuavaRen.FriendGiftResult.COMPLETE_PART_HERO:
		{
			UIManager.getinstance.AlertPopupState(string.Format(TableHelper.GetText(12060), reward_action_point), AlertPopupScript.BUTTONTYPE.OK, null, string.Empty, string.Empty, string.Empty, true, null, true);
			UIStateManager.SendEventMessage("ResFriendGift", new object[]{arrayGiftComplete, reward_action_point});
			// A local addition that keeps the charge time: 10 points plus a reward of 5 gives 15.
			Singleton<VData>.Instance.Player.SetActionPointData(Singleton<VData>.Instance.Player.actionPoint + reward_action_point, Singleton<VData>.Instance.Player.actionPointChargeSec, false);
			UIStateManager.SendEventMessage("UpdateGoodsText");
			TapjoyManager.TrackEvent("Social", "Fsendcoin", 1);
		}
		break;


		default:
			MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
			break;
		}

		return true;
	}
}
