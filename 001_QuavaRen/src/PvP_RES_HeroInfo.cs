/*
 * On Normal, updates gems and gold only when the hero info belongs to the local player, then tells
 * the UI. Otherwise it reports an unexpected error and logs the result.
 */
using Nettention.Proud;
using QuavaRen;

public class PvP_RES_HeroInfo : PvP_Base
{
	[PacketCommand]
	public bool RES_PvP_HeroInfo(HostID remote, RmiContext rmiContext, HeroLoad result, CMyBattleHeroInfo pvp_hero)
	{
		if( result == HeroLoad.Normal )
		{
			// Null or another hero's info still raises the UI event; only the currency update is
			// skipped.
			if (pvp_hero != null && pvp_hero.m_index == Singleton< VData >.Instance.Player.index)
			{
				Singleton< VData >.Instance.UserData.setGem(pvp_hero.m_cash);
				Singleton< VData >.Instance.UserData.setGold(pvp_hero.m_gold);
			}

			UIStateManager.SendEventMessage( "RES_PvP_HeroInfo" );
		}
		else
		{
			MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorUnexpected( result );
			Debug.LogError( string.Format( "Error RES_PvP_HeroInfo : {0}", result ) );
		}
		return true;
	}
}
