/*
 * Spawns another hero who enters the collect room, and ignores notices about the local player. The
 * unit is built through PvP_RES_EnterRoom.CreateHeroes, placed at the sent position and facing,
 * and registered with the collect data.
 */
using QuavaRen;
using Nettention.Proud;
using UnityEngine;

public class Collect_NOTI_EnterHero : Collect_Base
{
    #region Constructor

    public Collect_NOTI_EnterHero() { }
    
    #endregion

    #region Packet Command

    [PacketCommand]
    bool NOTI_EnterHero(HostID remote, RmiContext rmiContext, CBattleHeroInfo hero)
    {
        if (hero != null)
        {
            if (VData.Instance.Player.index != hero.m_index)
            {
                PlayerUnit hero_unit = PvP_RES_EnterRoom.CreateHeroes(hero);
                if (hero_unit != null)
                {
                    hero_unit.SetPosition(hero.m_position);
                    // m_dir holds Euler angles in degrees and is converted to a rotation.
                    hero_unit.SetRotation(Quaternion.Euler(hero.m_dir));
                    VData.Instance.Collect.AddUnit(hero_unit);
                }
            }
        }
        return true;
    }
    
    #endregion
}
