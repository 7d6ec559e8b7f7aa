/*
 * Handles the reply to a quick room entry request.
 */
using QuavaRen;
using Nettention.Proud;

public class Battle_QuickEnterRoom : Battle_Base
{
    #region EnterRoom
    // 룸생성 패킷
    [PacketCommand]
    bool RES_QuickEnterRoom(HostID remote, RmiContext rmiContext, EnterRoom result, CRoomInfo info)
    {
        // Only success caches the room info, logs it and fires EndBattleConnectProcessing. A
        // failure goes to the unexpected-error handler, and that game state event is not sent.
        if (result == EnterRoom.OK)
        {
            Singleton<VData>.Instance.UserData.roomInfo = info;
            Debug.Log("Quick Room Enter Success ROOMID:" + info.m_roomID + " CUR/MAX:"+info.m_curPlayer+"/"+info.m_maxPlayer, GameLogType.NetRecv);
            OnEndProcessToConnect();
        }
        else
        {
            NetworkExceptionHandler.Instance.OnErrorUnexpected(result);
        }
        return true;
    }

    void OnEndProcessToConnect()
    {
        GameStateManager.SendEventMessage("EndBattleConnectProcessing");
    }
    #endregion
}
