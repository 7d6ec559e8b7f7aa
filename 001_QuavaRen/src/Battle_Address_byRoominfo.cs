/*
 * Handles the server's reply to a request to enter a particular room. On OK it stores the room id
 * and the battle address from the reply. On OK_SameServer it sends a move request at once. Any
 * other result goes to the unexpected-error handler.
 */
using QuavaRen;
using Nettention.Proud;
using UnityEngine;

public class Battle_Address_byRoominfo : Battle_Base
{
    #region Enter Specific Room
    // 특정방 입장 패킷
	[PacketCommand]
	bool RES_Address_byRoominfo(HostID remote, RmiContext rmiContext, BattleAddress result, NamedAddrPort TownAddr, int roomID)
	{
        
        switch (result)
        {
            case BattleAddress.OK: //다른 서버의 방으로 이동
                // SendEnterRoom in Battle_HeroInfo reads this id later: a nonzero value makes it
                // send REQ_EnterRoom with this id instead of a quick entry.
                Singleton<VData>.Instance.UserData.enterRoomid = roomID;
                Singleton<VData>.Instance.ServerData.SetAt(eServerType.Battle, TownAddr.addr, TownAddr.port, 0);
                break;
			case BattleAddress.OK_SameServer: //같은방으로 이동
				 MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_MoveRoom( HostID.HostID_Server, RmiContext.ReliableSend, roomID );
                 break;
            default:
                NetworkExceptionHandler.Instance.OnErrorUnexpected(result);
                break;
        }

        return true;
	}
    #endregion
}
