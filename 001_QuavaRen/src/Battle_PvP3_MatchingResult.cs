/*
 * Handles the PvP3 match result. The room index, faction and opponent list go into PvP data first;
 * then the UI event carries the result and address. The result value is not checked here.
 */
using Nettention.Proud;
using QuavaRen;
using System.Collections.Generic;

public class Battle_PvP3_MatchingResult : Battle_Base
{
    [PacketCommand]
    bool NOTI_PvP3_MatchingResult(HostID remote, RmiContext rmiContext, PvP3_MatchingResult result, NamedAddrPort pvp_addr, int pvp_room_index, int faction, List<CPvP_OpponentInfo> opponent_info_list)
    {
        Singleton<VData>.Instance.PvP.RoomWarID = pvp_room_index;
        Singleton<VData>.Instance.PvP.Faction = faction;

        Singleton<VData>.Instance.PvP.SetLoadingEnemyData(opponent_info_list);

        UIStateManager.SendEventMessage("NOTI_PvP3_MatchingResult", result, pvp_addr);
        return true;
    }
}
