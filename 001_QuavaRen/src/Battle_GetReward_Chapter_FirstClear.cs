/*
 * Applies the first-clear chapter reward. On OK it overwrites gold, gems and action points with
 * the hero totals from the server, reports the gained amounts to the UI and refreshes the goods
 * display. Other results go to NetworkExceptionHandler.
 */
using System;
using Nettention.Proud;

public class Battle_GetReward_Chapter_FirstClear : Battle_Base
{
	[PacketCommand]
	bool RES_GetReward_Chapter_FirstClear(
				HostID remote,
				RmiContext rmiContext,
				System.Int64 heroIndex, 
				QuavaRen.RewardChapterResult result,
				System.Int32 chapterID,
				QuavaRen.CBattleHeroInfo hero)
	{
		switch (result)
		{
		case QuavaRen.RewardChapterResult.OK:
		{
			// Old values are read before the setters so the gain can be computed: gold of 1000
			// before and 1250 from the server reports 250.
			Int64 nPrevGold = Singleton<VData>.Instance.UserData.gold;
			Int64 nPrevGem  = Singleton<VData>.Instance.UserData.gem;

			Singleton<VData>.Instance.UserData.setGold(hero.m_gold);
			Singleton<VData>.Instance.UserData.setGem(hero.m_cash);

			Singleton<VData>.Instance.Player.SetActionPointData(hero.m_action_point, Singleton<VData>.Instance.Player.actionPointChargeSec, false);

			UIStateManager.SendEventMessage("OnFirstClearRewardComplete", new object[] { (int)(hero.m_gold - nPrevGold), (int)(hero.m_cash - nPrevGem) });
			UIStateManager.SendEventMessage("UpdateGoodsText");
		}
			break;

		default:
			MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
			break;
		}

		return true;
	}
}
