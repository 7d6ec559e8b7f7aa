/*
 * Applies the full-star episode reward, which changes only gems: the server's cash total replaces
 * the local gem count, the goods text is refreshed, a cash effect shows the difference and the UI
 * is told the reward arrived.
 */
using System;
using Nettention.Proud;

public class Battle_GetReward_Episode_FullStar : Battle_Base
{
	[PacketCommand]
	bool RES_GetReward_Episode_FullStar(
				HostID remote,
				RmiContext rmiContext,
				System.Int64 heroIndex, 
				QuavaRen.RewardEpisodeResult result,
				System.Int32 episode,
				QuavaRen.CBattleHeroInfo hero)
	{
		switch (result)
		{
		case QuavaRen.RewardEpisodeResult.OK:
		{
            // Read before setGem, so 50 before and 80 from the server shows 30.
            Int64 nPrevGem  = Singleton<VData>.Instance.UserData.gem;
			Singleton<VData>.Instance.UserData.setGem(hero.m_cash);

			UIStateManager.SendEventMessage("UpdateGoodsText");
            AcquireEffectUtil.ShowAcquireCashEffect((int)(hero.m_cash - nPrevGem), TableHelper.GetText(60027), 99800);
			UIStateManager.SendEventMessage("OnCallbackReceiveChapterFullStarReward");
		}
			break;

		default:
			MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
			break;
		}

		return true;
	}
}
