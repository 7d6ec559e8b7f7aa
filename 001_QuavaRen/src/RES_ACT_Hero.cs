/*
 * Reacts to other players' state and equipment notices. NOTI_PlayState works only in town. It
 * respawns a hero who returns to town at the reported position, and removes one who leaves for a
 * dungeon, challenge stage or PvP matching after saving its last position and rotation into
 * ActorData. NOTI_ItemsTakeOff clears the listed equip slots in the hero's ActorData and reapplies
 * them to the unit. Both skip the local avatar and stop with an error log when no ActorData
 * exists.
 */
using UnityEngine;
using System.Collections.Generic;

using QuavaRen;
using Nettention.Proud;

public class Battle_NOTI_PlayerState : Battle_Base
{
    [PacketCommandAttribute]
    bool NOTI_PlayState(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long heroIndex, QuavaRen.TownPlayerState state, UnityEngine.Vector3 player_position)
    {
        if (UIManager.getinstance.getCurrentScene != SceneKind.Town)
            return true;

        if (GameUnitManager.IsAvatar(heroIndex))
            return true;

        ActorData ad    = Singleton<VData>.Instance.ActorMng.getActor(heroIndex);
        if(ad == null)
        {
            Debug.LogError("NOTI_PlayState    heroIndex : " + heroIndex + "   Can't Find ActorData!!");
            return true;
        }

        P_PozData pd = new P_PozData();
        GameUnit gameUnit;


        switch (state)
        {
            case QuavaRen.TownPlayerState.TOWN :
                {
                    // The position comes from the packet, but the direction is kept from
                    // ActorData, such as the rotation saved when the hero last left town.
                    pd.m_position = player_position;
                    pd.m_dir = ad.dir;
                    ad.setPozData(pd);

                    Battle_NOTI_EnterHero.CreatePlayer(ad);
                    break;
                }
            // These three states share one branch; any other state changes nothing.
            case QuavaRen.TownPlayerState.SINGLE_DUNGEON:
            case QuavaRen.TownPlayerState.CHALLENGE_STAGE:
            case QuavaRen.TownPlayerState.PVP_MATCHING:
                {
                    gameUnit = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.FindUnit<long>(heroIndex);
                    if(gameUnit != null)
                    {
                        // The position and rotation are saved only when a unit exists, keeping
                        // ActorData current while the unit is gone.
                        pd.m_position = gameUnit.GetPosition();
                        pd.m_dir = gameUnit.GetEulerRotation();
                        ad.setPozData(pd);
                    }

                    MonoSingletonWithCreateDontDestory<ChatManager>.Instance.OutHero(heroIndex);
                    // The ActorData stays in ActorMng, so a later TOWN state can respawn the hero
                    // through CreatePlayer.
                    Battle_NOTI_OutHero.RemovePlayer(ad);

                    break;
                }
        }

        return true;
    }

}
public class Battle_NOTI_ItemsTakeOff : Battle_Base
{
    [PacketCommandAttribute]
    bool NOTI_ItemsTakeOff(HostID remote, RmiContext rmiContext, long heroIndex, List<int> takeoffindexlist)
    {
        if (GameUnitManager.IsAvatar(heroIndex))
            return true;

        ActorData ad = Singleton<VData>.Instance.ActorMng.getActor(heroIndex);
        if (ad == null)
        {
            Debug.LogError("NOTI_ItemsTakeOff    heroIndex : " + heroIndex + "   Can't Find ActorData!!");
            return true;
        }
        for (int i = 0; i < takeoffindexlist.Count; i++)
        {
            // Each value is an equip slot number, and setting null empties that slot; for example,
            // the list [3, 5] clears slots 3 and 5.
            ad.equipMng.setItem(null, (eEQUIP_SLOT)takeoffindexlist[i]);
        }

        PlayerUnit unit = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.FindUnit<long>(heroIndex) as PlayerUnit;
        if (unit != null)
        {
            // The manager is handed to the unit before SetEquipment, in the same order
            // NOTI_ItemMove uses.
            unit.SetEquipManager(ad.equipMng);
            unit.SetEquipment();
        }
        else
        {
            Debug.LogError(string.Format("Invalid player unit : {0}", heroIndex));
        }
        return true;
    }
}
