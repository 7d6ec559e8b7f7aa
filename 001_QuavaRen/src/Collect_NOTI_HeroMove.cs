/*
 * Relays a hero's movement update to its unit as a "Move" network message with the stop flag,
 * positions, rotation and velocity. Units that are not found, are not a CharUnit or are dead are
 * skipped.
 */
using Nettention.Proud;
using UnityEngine;

public class Collect_NOTI_HeroMove : Collect_Base
{
    #region Constructor

    public Collect_NOTI_HeroMove() { }

    #endregion

    #region Packet Command

    [PacketCommand]
    bool NOTI_HeroMove(HostID remote, RmiContext rmiContext, long hero_index, bool stop, Vector3 current_pos, Vector3 next_pos, Vector3 rotation, Vector3 velocity)
    {
        CharUnit unit = GameUnitManager.Instance.FindUnit(hero_index) as CharUnit;
        if ((null != unit) && unit.IsDied() == false)
        {
            unit.ReceiveNetworkMessage("Move", stop, current_pos, next_pos, rotation, velocity);
        }
        return true;
    }
    
    #endregion
}
