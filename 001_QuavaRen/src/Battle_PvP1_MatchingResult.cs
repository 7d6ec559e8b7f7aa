/*
 * Handles the PvP1 match result. The room id, faction and opponent info are stored in PvP data
 * before the UI event fires, whatever the result value is; the result is only passed on.
 */
using Nettention.Proud;
using QuavaRen;

public class Battle_PvP1_MatchingResult : Battle_Base
{
    [PacketCommand]
    bool RES_PvP1_MatchingResult(HostID remote, RmiContext rmiContext, PvP1_MatchingResult result, int type, NamedAddrPort pvp_addr, int pvp_room_id, int faction, CPvP_OpponentInfo opponent_info)
    {
        Singleton<VData>.Instance.PvP.RoomWarID = pvp_room_id;
        Singleton<VData>.Instance.PvP.Faction = faction;
        Singleton<VData>.Instance.PvP.SetLoadingEnemyData(opponent_info);

        UIStateManager.SendEventMessage("RES_PvP1_MatchingResult", result, type, pvp_addr, pvp_room_id, faction);
        return true;
    }
}
