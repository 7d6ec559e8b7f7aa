/*
 * Records the avatar's start position from the room entry reply. The result value is not checked,
 * so the position is stored whatever it says.
 */
using QuavaRen;
using Nettention.Proud;
using UnityEngine;

public class Collect_RES_EnterRoom : Collect_Base
{
    #region Constructor

    public Collect_RES_EnterRoom() { }
    
    #endregion

    #region Packet Command

    [PacketCommand]
    bool RES_EnterRoom(HostID remote, RmiContext rmiContext, EnterRoom result, Vector3 start_pos)
    {
        VData.Instance.Collect.AvatarStartPos = start_pos;
        return true;
    }
    
    #endregion
}
