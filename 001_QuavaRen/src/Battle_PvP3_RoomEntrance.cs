/*
 * Handles the reply to entering a PvP3 waiting room, for both a real entry and a check with
 * is_condition_check set. For a real entry, the room id is stored and previous allies and invite
 * exclusions are cleared before the new roster loads. Each listed hero fills its slot in PvP data,
 * and the room info sets the ready state of three slots. The outcome then goes to InviteManager
 * for a check, or to the UI and IsReqPvPInOut for a real entry. Every failure also asks the UI to
 * refresh the room list.
 */
using Nettention.Proud;
using QuavaRen;
using System.Collections.Generic;

public class Battle_PvP3_RoomEntrance : Battle_Base
{
    [PacketCommand]
    bool RES_PvP3_WaitingRoomEntrance(HostID remote, RmiContext rmiContext, PvP3_WaitingRoomEntranceResult result, bool is_condition_check, CPvP3_WaitingRoomInfo waiting_room_info, List<CBattleHeroInfo> battle_heroes)
    {
        if (result == PvP3_WaitingRoomEntranceResult.OK)
        {
            // A condition check leaves the current room id, allies and exclusion list as they are.
            if (!is_condition_check)
            {
                Singleton<VData>.Instance.PvP.RoomID = waiting_room_info.m_id;

                // 이전에 입장한 방에 입장해 있던 유저의 데이터를 초기화한다.
                Singleton<VData>.Instance.PvP.ClearAlly();

                InviteManager.Instance.ClearExceptUser();
            }

            if (battle_heroes != null)
            {
                // The list index is used as the slot index. An entry that is null, or has an
                // account or hero index of 0 or less, empties its slot. For example, m_index 0 at
                // position 1 sets slot 1 to null.
                for (int a = 0; a < battle_heroes.Count; a++)
                {
                    if (battle_heroes[a] != null && battle_heroes[a].m_accountIndex > 0 && battle_heroes[a].m_index > 0)
                    {
                        if (!GameUnitManager.IsAvatar(battle_heroes[a]))
                        {
                            var itemData = NetworkManager.GetPozData(battle_heroes[a]);
                            var userData = NetworkManager.GetUserData(battle_heroes[a]);
                            Singleton<VData>.Instance.ActorMng.setItem(new ActorData(userData, itemData));
                        }

                        Singleton<VData>.Instance.PvP.SetHero(battle_heroes[a], a);
                        // Each valid hero is registered with AddExceptUser, matching the
                        // ClearExceptUser call made for a real entry.
                        InviteManager.Instance.AddExceptUser(battle_heroes[a].m_index);
                    }
                    else
                    {
                        Singleton<VData>.Instance.PvP.SetHero(null, a);
                    }
                }
            }

            PvPRoomCharReady ready_state = PvPRoomCharReady.None;

            // Exactly three slots are checked, whatever the length of m_heroes. A slot that is out
            // of range, null, or has m_index of 0 or less becomes None.
            for (int a = 0; a < 3; a++)
            {
                if (GameUtility.OutOfRange(a, waiting_room_info.m_heroes) || waiting_room_info.m_heroes[a] == null || waiting_room_info.m_heroes[a].m_index <= 0)
                {
                    ready_state = PvPRoomCharReady.None;
                }
                else if (waiting_room_info.m_heroes[a].m_is_ready)
                {
                    ready_state = PvPRoomCharReady.Ready;
                }
                else if (waiting_room_info.m_heroes[a].m_is_shop_open)
                {
                    ready_state = PvPRoomCharReady.Shop;
                }
                else if (waiting_room_info.m_heroes[a].m_is_inventory_open)
                {
                    ready_state = PvPRoomCharReady.Inven;
                }
                else if (!waiting_room_info.m_heroes[a].m_is_comeback)
                {
                    ready_state = PvPRoomCharReady.Comeback;
                }
                else
                {
                    ready_state = PvPRoomCharReady.None;
                }

                Singleton<VData>.Instance.PvP.SetReadyState(a, ready_state);
            }

            // A condition check hands off to InviteManager.EnterPvP instead of raising the UI
            // event, and leaves IsReqPvPInOut unchanged.
            if (is_condition_check)
            {
                InviteManager.Instance.EnterPvP();
            }
            else
            {
                UIStateManager.SendEventMessage("RES_PvP3_WaitingRoomEntrance", waiting_room_info);

                Singleton<VData>.Instance.PvP.IsReqPvPInOut = false;
            }
        }
        else
        {
            if (is_condition_check)
            {
                // A failed check shows an invite popup with the result cast to int, instead of
                // using the general error handler.
                InviteManager.Instance.OpenInviteNotiPopup((int)result);
            }
            else
            {
                NetworkExceptionHandler.Instance.OnErrorExceptionResult(result);

                Singleton<VData>.Instance.PvP.IsReqPvPInOut = false;
            }
            // Runs for every failure, whether or not it was a check.
            UIStateManager.SendEventMessage("OnClickRefreshPvPRoomList");
        }

        return true;
    }
}
