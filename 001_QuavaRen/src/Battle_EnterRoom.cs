/*
 * Handles the reply to a request for a specific room. On OK the room info is cached in user data
 * and logged; any other result goes to the unexpected-error handler.
 */
using QuavaRen;
using Nettention.Proud;

public class Battle_EnterRoom : Battle_Base
{
    #region EnterRoom
    // 룸생성 패킷
    [PacketCommand]
    bool RES_EnterRoom(HostID remote, RmiContext rmiContext, EnterRoom result, CRoomInfo info)
    {
        if (result == EnterRoom.OK)
        {
            Singleton<VData>.Instance.UserData.roomInfo = info;
            Debug.Log("Target Room Enter Success ROOMID:" + info.m_roomID + " CUR/MAX:" + info.m_curPlayer + "/" + info.m_maxPlayer, GameLogType.NetRecv);
        }
        else
        {
            NetworkExceptionHandler.Instance.OnErrorUnexpected(result);
        }
        return true;
    }
    #endregion
}
