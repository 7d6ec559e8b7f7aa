/*
 * Handles notice that a hero has joined a PvP3 waiting room slot. Win and loss counts are put onto
 * the room hero before the UI event sends it on. A hero that IsAvatar rejects is also cached in
 * ActorMng.
 */
using Nettention.Proud;
using QuavaRen;

public class Battle_NOTI_PvP3_RoomEntrance : Battle_Base
{
    [PacketCommand]
    bool NOTI_PvP3_WaitingRoomEntrance(HostID remote, RmiContext rmiContext, int slot_index, CPvP3_WaitingRoomHero room_heroes, CBattleHeroInfo battle_heroes, int win, int loose)
    {
        room_heroes.m_win = win;
        room_heroes.m_loose = loose;

        if (!GameUnitManager.IsAvatar(battle_heroes))
        {
            var itemData = NetworkManager.GetPozData(battle_heroes);
            var userData = NetworkManager.GetUserData(battle_heroes);
            Singleton<VData>.Instance.ActorMng.setItem(new ActorData(userData, itemData));
        }

        UIStateManager.SendEventMessage("NOTI_PvP3_WaitingRoomEntrance", slot_index, battle_heroes, room_heroes);
        return true;
    }
}
