/*
 * Turns a movement message into a "Move" message for a living character unit found by index; dead
 * or missing units are ignored.
 */
using UnityEngine;

public class Raid_NOTI_MoveObject : Raid_Base
{
    public Raid_NOTI_MoveObject()
    {
    }

    #region PacketCommand

    [PacketCommand]
    private bool NOTI_MoveObject(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int type, long index, Vector3 position, Vector3 velocity, bool start)
    {
        CharUnit unit = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.FindUnit<long>(index) as CharUnit;
        if (unit != null && unit.IsDied() == false)
        {
            bool bStopMove = (velocity == Vector3.zero);

            Vector3 serverPos = unit.GetPosition();
            Vector3 startPos = position;
            Vector3 targetPos = position;

            Vector3 dir = velocity.normalized;

            // Positions are flattened to y = 0, and with start set the move begins at the unit's
            // current spot. Example: position (3,5,4) and velocity (2,0,0) give dir (1,0,0) and
            // target (4,0,4); zero velocity stops at the given position.
            startPos.y = targetPos.y = serverPos.y = 0;

            if (start)
            {
                startPos = serverPos;
            }

            if (!bStopMove)
            {
                targetPos += dir;
            }

            Vector3 speed = velocity;
            unit.ReceiveNetworkMessage(new object[] { "Move", bStopMove, startPos, targetPos, dir, speed });
        }

        return true;
    }
    #endregion
}
