/*
 * On a successful emblem auction reward claim, marks the cached past-week auction entry as
 * rewarded and notifies the UI; other results go to the network error handler.
 */
using UnityEngine;

using Nettention.Proud;
using QuavaRen;


public class Battle_GuildEmblemAuctionReward : Battle_Base
{
	[PacketCommand]
	private bool RES_GuildEmblemAuctionReward(Nettention.Proud.HostID remote , Nettention.Proud.RmiContext rmiContext , GuildAuctionRewardResult result , long accountIndex, long heroIndex, long guildID, int week )
	{
		switch (result)
		{
		case GuildAuctionRewardResult.OK:
			{
				CGuildAuctionInfo getInfo = MonoSingletonWithCreate<GuildStateManager>.Instance.GetInfoEmblermType(GuildEmblemWeekType.Past);
				// If the past-week entry was never cached, the state change is skipped but the
				// event is still sent.
				if( getInfo != null )
				{
					getInfo.m_reward = EmblemAuctionRewardState.REWARD_END;
				}
				UIStateManager.SendEventMessage("RES_GuildEmblemAuctionReward");
			}
			break;
		default:
			MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
			break;
		}
		return true;
	}
}
