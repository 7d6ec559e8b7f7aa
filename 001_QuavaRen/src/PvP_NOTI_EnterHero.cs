/*
 * Registers a hero who joined the PvP room through the shared PvP_RES_EnterRoom.SetPvPHero path.
 */
using QuavaRen;
using Nettention.Proud;

public class PvP_NOTI_EnterHero : PvP_Base
{
	[PacketCommand]
	bool NOTI_PvP_EnterHero(HostID remote, RmiContext rmiContext, QuavaRen.CBattleHeroInfo hero, System.Int32 faction)
	{
        PvP_RES_EnterRoom.SetPvPHero(hero);
		return true;
	}
}
