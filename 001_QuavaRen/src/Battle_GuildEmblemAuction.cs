/*
 * Applies a successful emblem auction bid reply: the returned bid becomes the current week's
 * auction entry and the guild gold takes the server's remaining amount; failures go to the network
 * error handler.
 */
using UnityEngine;

using Nettention.Proud;
using QuavaRen;


public class Battle_GuildEmblemAuction : Battle_Base
{
	[PacketCommand]
	private bool RES_GuildEmblemAuction(Nettention.Proud.HostID remote , Nettention.Proud.RmiContext rmiContext , GuildAuctionResult result , long accountIndex, long heroIndex, CGuildAuctionInfo myAcution, long current_guildGold )
	{
		switch (result)
		{
		case GuildAuctionResult.OK:
			{
				MonoSingletonWithCreate<GuildStateManager>.Instance.SetInfoEmblermType(GuildEmblemWeekType.Now, myAcution);
				MonoSingletonWithCreate<GuildStateManager>.Instance.GuildGold = current_guildGold;
				// Sent after both writes so the UI reads the new bid and gold.
				UIStateManager.SendEventMessage("RES_GuildEmblemAuction");
			}
			break;
		default:
			MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
			break;
		}
		return true;
	}
}
