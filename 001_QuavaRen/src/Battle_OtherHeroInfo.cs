/*
 * Handles the reply with another hero's details. On OK the hero info and the premium ID list go to
 * the OpenFriendInformation UI event and a tracking event is sent; other results go to
 * NetworkExceptionHandler.
 */
using Nettention.Proud;

public class Battle_OtherHeroInfo : Battle_Base
{
	[PacketCommand]
	bool RES_OtherHeroInfo(
					HostID remote,
					RmiContext rmiContext,
					System.Int64 accountIndex, 
					System.Int64 heroIndex, 
					QuavaRen.OtherHeroInfoResult result, 
					QuavaRen.CBattleHeroInfo otherHero, 
					System.Collections.Generic.List<int> listPreminumID)
	{

		switch(result)
		{
		case QuavaRen.OtherHeroInfoResult.OK:
		{
			UIStateManager.SendEventMessage("OpenFriendInformation", new object[]{otherHero, listPreminumID});
			TapjoyManager.TrackEvent("Social", "Fshow", 1);
		}
			break;

		default:
			MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
			break;
		}

		return true;
	}
}
