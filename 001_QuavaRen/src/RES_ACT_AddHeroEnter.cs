/*
 * Keeps the town's other players in step with the server. ActorMng holds each remote hero's
 * ActorData. Enter notices add to it and spawn a unit, and leave notices remove both. The end of
 * the hero list prunes stray units on the raid screen and creates or resets a unit for every
 * stored actor. Leaving the room clears the stored actors, and the three notices act only in the
 * town scene.
 */
using UnityEngine;
using System.Collections.Generic;

using QuavaRen;
using Nettention.Proud;


public class Battle_NOTI_HeroList_End : Battle_Base
{
    [PacketCommandAttribute]
    bool NOTI_HeroList_End(HostID remote, RmiContext rmiContext)
    {
        if (UIManager.getinstance.getCurrentScene != SceneKind.Town)
            return true;


        // Pruning runs only in the raid main substate; in other states stray units are left alone.
        if (UIUtility.IsTownSubState(typeof(RaidMainState)))
        {
            List<GameUnit> playerUnits = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.GetUnitList(GameUnitType.Player);
            if (playerUnits != null)
            {
                for (int i = 0; i < playerUnits.Count; i++)
                {
                    if (playerUnits[i] == null || playerUnits[i].Status == null)
                        continue;

                    // The local avatar is skipped, since NOTI_EnterHero never stores it in
                    // ActorMng and the lookup below would fail for it.
                    if (playerUnits[i].IsAvatar)
                        continue;

                    ActorData ad = Singleton<VData>.Instance.ActorMng.getActor(playerUnits[i].Status.GetID());
                    if (ad == null)
                    {
                        //unit에는 존재하지만 ActorData엔 존재하지 않는 유저라면 삭제해준다.
                        MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Remove(playerUnits[i]);
                    }
                }
            }
        }

        // reset followed by hasNext and next walks every stored actor, and CreatePlayer resets
        // units that already exist instead of creating another one.
        if (Singleton<VData>.Instance.ActorMng.length > 0)
        {
            Singleton<VData>.Instance.ActorMng.reset();
            while(Singleton<VData>.Instance.ActorMng.hasNext)
            {
                Battle_NOTI_EnterHero.CreatePlayer(Singleton<VData>.Instance.ActorMng.next());
            }
        }

        // The event is sent only after every stored actor has been passed to CreatePlayer.
        GameStateManager.SendEventMessage("EndNotiHeroList");

        return true;
    }
}


public class Battle_NOTI_EnterHero : Battle_Base
{
    [PacketCommandAttribute]
    bool NOTI_EnterHero(HostID remote, RmiContext rmiContext, CBattleHeroInfo battleHero)
    {
        if (UIManager.getinstance.getCurrentScene != SceneKind.Town)
        {
            return true;
        }

        // The player's own hero is neither stored nor spawned.
        if (GameUnitManager.IsAvatar(battleHero))
        {
            return true;
        }

        Debug.Log("NOTI_HeroList_Add : " + battleHero.m_index + " : " + battleHero.m_accountIndex, GameLogType.NetRecv);

        P_PozData pd = NetworkManager.GetPozData(battleHero);
        P_UserData ud = NetworkManager.GetUserData(battleHero);
        ActorData ad = new ActorData(ud, pd);

        // The actor is stored even when TownSubManager is invalid, so a later list end can still
        // spawn it.
        Singleton<VData>.Instance.ActorMng.setItem(ad);

        if (MonoSingleton<TownSubManager>.IsValid())
        {
            CreatePlayer(ad);
        }
        else
        {
            Debug.LogError("NOTI_EnterHero  Error: Town Main Null");
        }
        
        return true;
    }


    /// <summary>
    /// Looks the unit up by the hero index as a string, so 1024 becomes "1024". A missing unit is
    /// created and an existing one is reset with the new data. Either way the unit is placed at the
    /// stored position and given network events and a HUD.
    /// </summary>
    public static void CreatePlayer(ActorData ad)
    {
        long hero_index = ad.index;

        PlayerUnit player = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.FindUnit(System.Convert.ToString(hero_index)) as PlayerUnit;

        if (player == null)
        {
            player = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.CreatePlayer<long>(hero_index, ad, true);
        }
        else
        {
            GameUnitManager.ResetPlayer(player, ad);
        }

        if (player != null)
        {
            player.SetPosition(ad.position);
            player.AddNetworkGuestEvent();
            player.Status.InitHUD(player);
        }
    }
}

public class Battle_NOTI_OutHero : Battle_Base
{
    [PacketCommandAttribute]
    bool NOTI_OutHero(HostID remote, RmiContext rmiContext, CBattleHeroInfo battleHero)
    {
        if (UIManager.getinstance.getCurrentScene != SceneKind.Town)
        {
            return true;
        }

        ActorData ad = Singleton<VData>.Instance.ActorMng.getActor(battleHero.m_index);
        // Chat is told the hero left before the lookup, so this happens even for heroes with no
        // stored ActorData.
        MonoSingletonWithCreateDontDestory<ChatManager>.Instance.OutHero(battleHero.m_index);

        if (ad == null)
            return true;

        // The unit is removed first and the stored actor second, which leaves nothing for the next
        // list end to respawn.
        RemovePlayer(ad);
        Singleton<VData>.Instance.ActorMng.removeItem(ad);

        return true;
    }

    public static void RemovePlayer(ActorData ad)
    {
        // The FindUnit result is used as the condition, so Remove runs only when a unit for that
        // index is found.
        if (MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.FindUnit(ad.index))
        {
            MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Remove(ad.index);
        }
    }
}

public class Battle_OutRoom : Battle_Base
{
    [PacketCommandAttribute]
    bool RES_OutRoom(HostID remote, RmiContext rmiContext, OutRoom result)
    {
        // Clears the stored actors whatever the result value is.
        Singleton<VData>.Instance.ActorMng.Clear();
        return true;
    }
}

public class Battle_MoveRoom : Battle_Base
{
    [PacketCommandAttribute]
    bool RES_MoveRoom(HostID remote, RmiContext rmiContext, EnterRoom result, CRoomInfo info)
    {
        // Acknowledges the reply without changing any state.
        return true;
    }
}
