/*
 * Handles a restart-match notice, but only when the hero info matches the local player. In that
 * case it reloads the avatar, stores the opponent for loading, and notifies the game state and
 * then the UI.
 */
using Nettention.Proud;
using QuavaRen;

public class NOTI_PvP_Restart_Match : PvP_Base
{
	[PacketCommand]
	bool NOTI_PvP1_Restart(HostID remote, RmiContext rmiContext, CMyBattleHeroInfo my_hero, CPvP_OpponentInfo opponent)
	{
		if(my_hero.m_index == Singleton< VData >.Instance.Player.index)
		{
			Battle_HeroInfo.SetAvatarInfo( my_hero , false);
			Singleton< VData >.Instance.PvP.SetLoadingEnemyData(opponent);
			GameStateManager.SendEventMessage("NOTI_PvP1_Restart");

            UIStateManager.SendEventMessage("NOTI_PvP1_Restart");
		}
		return true;
	}
}
