/*
 * Stores the matched room ID, the player's own faction and the opponent's loading data in the PvP
 * data. It then passes the result, type, server address, room and faction on to the UI.
 */
using Nettention.Proud;
using QuavaRen;

public class PvP_PvP1_MatchingResult : PvP_Base
{
    [PacketCommand]
	bool RES_PvP1_MatchingResult(HostID remote, RmiContext rmiContext, PvP1_MatchingResult result, System.Int32 type, NamedAddrPort pvp_addr, System.Int32 pvp_room_id, System.Int32 faction, CPvP_OpponentInfo opponent_info)
    {
		Singleton<VData>.Instance.PvP.RoomWarID = pvp_room_id;
		// SetPvPHero in PvP_RES_EnterRoom later compares hero factions against this value to sort
		// heroes into allies and enemies.
		Singleton<VData>.Instance.PvP.Faction = faction;
		Singleton<VData>.Instance.PvP.SetLoadingEnemyData(opponent_info);
        UIStateManager.SendEventMessage("RES_PvP1_MatchingResult", result, type, pvp_addr, pvp_room_id, faction);

        return true;
    }
}
