/*
 * Handles PvP server session replies: credential check, server moves, reconnect into a running
 * match, and common errors. A successful credential check requests PvP hero info using the account
 * index and credential already in UserData. A successful reconnect rebuilds local match state from
 * the packet: room, mode, faction and ranking into VData.Instance.PvP, then the avatar, both
 * teams' heroes and live bullets. It then switches to PvPState_Ready with the remaining time.
 * Failures go to NetworkExceptionHandler.
 */
using Nettention.Proud;
using QuavaRen;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class PvP_CredentialCheck : PvP_Base
{
    [PacketCommand]
    bool RES_PvP_CredentialCheck(
                    HostID remote
                    , RmiContext rmiContext
                    , AccountAuth result
                    )
    {
        if (result == AccountAuth.OK)
        {
            // Sends the credentials stored in UserData, so setAccountAuth must already have run,
            // as in the reconnect replies.
            NetworkManager.Instance.PvP.Proxy.REQ_PvP_HeroInfo(HostID.HostID_Server, RmiContext.ReliableSend,
                VData.Instance.UserData.accountIndex, VData.Instance.UserData.credential);
        }
        else
        {
            NetworkExceptionHandler.Instance.OnErrorUnexpected(result);
        }

        return true;
    }
}

public class PvP_Move_Server : PvP_Base
{
    [PacketCommand]
    bool RES_PvP_Move_Server(
                    HostID remote
                    , RmiContext rmiContext
                    , ReqMoveServerResult result
                    , System.Int64 account_index 
                    , int target_server_mode
                    )
    {
        if(result == ReqMoveServerResult.OK)
        {
            // Only modes 6 and 9 act; an OK result with any other mode does nothing.
            if (target_server_mode == 6)
            {
                NetworkManager.Instance.ConnectBattle();
            }
            else if (target_server_mode == 9)
            {
                // Both team lists are emptied before connecting, so no players from a previous
                // match stay in VData.Instance.PvP.
                VData.Instance.PvP.ClearAlly();
                VData.Instance.PvP.ClearEnemy();
                NetworkManager.Instance.ConnectPvP();
            }
        }
        else
        {
            NetworkExceptionHandler.Instance.OnErrorUnexpected(result);
            UnityEngine.Debug.LogError(string.Format("Error PvP_Move_Server {0}, {1}, {2}", result, account_index, target_server_mode));
        }

        return true;
    }
}

public class PvP_Reconnect_User : PvP_Base
{
    [PacketCommand]
    bool RES_PvP_ReconnectUser(
                    HostID remote
                    , RmiContext rmiContext
                    , System.Int64 account_index
                    , System.Int64 credential
                    , ReconnectResult result
                    , CMyBattleHeroInfo hero
                    , int type
                    , int my_room_id
                    , uint remain_time
                    , List<CPvP_ReconnInfoHeroes> team_a
                    , List<CPvP_ReconnInfoHeroes> team_b
                    , List<CPvP_ReconnInfoBullets> bullets
                    , CPvPRankingInfo ranking_info                
                    )
    {
        if (result == ReconnectResult.OK)
        {
            VData.Instance.PvP.RoomID = my_room_id;
            VData.Instance.PvP.Mode = (ePVP_MODE_TYPE)type;
            VData.Instance.PvP.Faction = hero.m_faction;
            VData.Instance.PvP.SetMyRecord(ranking_info);

            VData.Instance.UserData.setAccountAuth(account_index, credential);

            // An avatar left from before the reconnect is only repositioned; otherwise one is
            // built from the packet's hero data.
            if (MonoSingleton<GameMain>.Instance != null && MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar != null)
            {
                //이미 존재하는 경우 (Pvp로 이동하기 전에 PVP에서 강제당했을 경우, 돌아왔을때는 대전 중일 수 있음.)
                MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.SetPosition(hero.m_position);
            }
            else
            {
                Battle_HeroInfo.SetAvatarInfo(hero, false);
            }

            // team_a heroes get faction 3 and team_b heroes get faction 4, written into each hero
            // before it is registered.
            CreateHeroes(team_a, 3);
            CreateHeroes(team_b, 4);
            CreateBullets(bullets);

            // Finds the reconnect entry for the player's own hero by matching m_index, trying
            // team_a before team_b and skipping null entries. The result is null when the hero is
            // in neither list.
            var enemy = team_a.Exists(m => m != null && m.m_hero.m_index == hero.m_index) ? team_a.First(m => m != null && m.m_hero.m_index == hero.m_index) :
                                       team_b.Exists(m => m != null && m.m_hero.m_index == hero.m_index) ? team_b.First(m => m != null && m.m_hero.m_index == hero.m_index) : null;

            // remain_time is cast from uint to int, and under the default unchecked conversion a
            // value above 2147483647 turns negative. The current realtimeSinceStartup is passed
            // alongside it.
            MonoSingletonWithCreateDontDestory<GameStateManager>.Instance.SetNextState(typeof(PvPState_Ready), PvPEntranceType.Reconnect, (int)remain_time, Time.realtimeSinceStartup, enemy);
        }
        else
        {
            NetworkExceptionHandler.Instance.OnErrorUnexpected(result);
            UnityEngine.Debug.LogError(string.Format("Error RES_PvP_ReconnectUser, PvP Server, result : {0}, isReqEnterRoom : {1}", result, my_room_id));
        }

        return true;
    }

    void CreateHeroes(List<CPvP_ReconnInfoHeroes> heroes, int faction)
    {
        if (heroes == null) return;

        for (int loop = 0; loop < heroes.Count; ++loop)
        {
            if (heroes[loop] == null)
                continue;

            // The faction is written into the packet's hero data, so SetPvPHero receives the team
            // chosen by the caller.
            heroes[loop].m_hero.m_faction = faction;
            PvP_RES_EnterRoom.SetPvPHero(heroes[loop].m_hero);
            VData.Instance.PvP.SetScore(heroes[loop].m_hero.m_index, heroes[loop].m_score);

            GameUnit unit = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.FindUnit(heroes[loop].m_hero.m_index);

            // HP, SP and the Ready state are applied only when a unit with this index is found in
            // GameUnitManager after SetPvPHero.
            if (unit != null)
            {
                unit.Status.SetHp(heroes[loop].m_hp);
                unit.Status.SetSp(heroes[loop].m_sp);
                unit.AddCtrlState(typeof(CharCtrlState_Ready));
            }
        }
    }

    void CreateBullets(List<CPvP_ReconnInfoBullets> bullets)
    {
        for (int loop = 0; loop < bullets.Count; ++loop)
        {
            if (bullets[loop] == null)
                continue;

            // Bullets are recreated through the same helper the spawn notice uses, with the stored
            // index, hit data, position, angle and speed.
            Raid_NOTI_SpawnBullet.CreateBullet(bullets[loop].m_index,
                bullets[loop].m_hitdata_template_id,
                bullets[loop].m_pos,
                bullets[loop].m_degree,
                bullets[loop].m_move_speed);
        }
    }
}

public class PvP_CommonError : Raid_Base
{
    private bool RES_CommonError(
                    HostID remote
                    , RmiContext rmiContext
                    , CommonREQErrorResult result
                    , int rmiID
)
    {
        // Forwards the common error result to the same handler the lobby version uses.
        NetworkExceptionHandler.Instance.OnCommonErrorExceptionResult(result);
        return true;
    }
}
