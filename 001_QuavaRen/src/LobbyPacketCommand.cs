/*
 * Handles the remaining lobby server replies and notices. Town list entries are added to
 * ServerData under eServerType.Battle. A successful Move_Server reply opens the battle connection,
 * ending the chain started by hero selection. A successful reconnect restores account credentials,
 * clears the reconnect flag and, when asked, requests the hero list again. Errors go to
 * NetworkExceptionHandler, and the town list end, ping, logout and credential check replies are
 * acknowledged with true and no other effect.
 */
using Nettention.Proud;
using QuavaRen;

public class Lobby_TownListAdd : Lobby_Base
{
    [PacketCommand]
    bool RES_TownListAdd(
                    HostID sender
                    ,RmiContext rmiContext
                    ,int index
                    ,NamedAddrPort lobbyAddr
                    )
    {
        // Called once per town entry, each call adding another address under eServerType.Battle.
        VData.Instance.ServerData.add(eServerType.Battle, lobbyAddr.addr, lobbyAddr.port);
        return true;
    }
}

public class Lobby_TownListEnd : Lobby_Base
{
	[PacketCommand]
	bool RES_TownListEnd(
					HostID sender
					,RmiContext rmiContext
					)
	{
		return true;
	}
}

public class Lobby_Move_Server : Lobby_Base
{
    [PacketCommand]
    bool RES_Move_Server(
                    HostID sender
                    , RmiContext rmiContext
                    , ReqMoveServerResult result
                    , System.Int64 accountIndex
                    , int targetServerMode)
    {
        if (result == ReqMoveServerResult.OK)
        {
            // Only the OK result connects; accountIndex and targetServerMode are read only for the
            // error log.
            NetworkManager.Instance.ConnectBattle();
        }
        else
        {
            NetworkExceptionHandler.Instance.OnErrorUnexpected(result);
            UnityEngine.Debug.LogError(string.Format("Error Lobby_Move_Server {0}, {1}, {2}", result, accountIndex, targetServerMode));
        }

        return true;
    }
}

public class Lobby_Ping : Lobby_Base
{
    [PacketCommand]
    bool RES_Ping(
                    HostID remote
                    , RmiContext rmiContext
                    , int tick
                    )
    {
        return true;
    }
}

public class Lobby_Logout : Lobby_Base
{
    [PacketCommand]
    bool RES_Logout(
                    HostID remote
                    , RmiContext rmiContext
                    , Logout result
                    )
    {
        return true;
    }
}

public class Lobby_CredentialCheck : Lobby_Base
{
    [PacketCommand]
    bool RES_CredentialCheck(
                    HostID sender
                    , RmiContext rmiContext
                    , AccountAuth result
                    )
    {
        return true;
    }
}

public class Lobby_Reconnect_User : Lobby_Base
{
    [PacketCommand]
    bool RES_Reconnect_User(
                    HostID remote
                    , RmiContext rmiContext
                    , System.Int64 accountIndex
                    , System.Int64 credential
                    , ReconnectResult result
                    , bool bRequestHeroList
                    )
    {
        if (result == ReconnectResult.OK)
        {
			// Credentials are restored first, before the reconnect state is cleared and before any
			// hero list request goes out.
			VData.Instance.UserData.setAccountAuth(accountIndex, credential);
            
			NetworkManager.Instance.SetReconnectState(false);

            // When the flag is false no list is requested, so the heroes already held in UserData
            // stay as they were.
            if(bRequestHeroList)
                NetworkManager.Instance.Lobby.Proxy.REQ_HeroList(HostID.HostID_Server, RmiContext.ReliableSend);
        }
        else
        {
            NetworkExceptionHandler.Instance.OnErrorUnexpected(result);
            UnityEngine.Debug.LogError(string.Format("Error RES_Reconnect_User, Lobby Server, result : {0}, isRequestHeroList  : {1}", result, bRequestHeroList));
        }

        return true;
    }
}

public class Lobby_CommonError : Lobby_Base
{
    [PacketCommand]
    public bool RES_CommonError(
                    HostID remote
                    , RmiContext rmiContext
                    , CommonREQErrorResult result
                    , int rmiID
                )
    {
        // Lobby errors for any request share this one path into NetworkExceptionHandler.
        NetworkExceptionHandler.Instance.OnCommonErrorExceptionResult(result);
        return true;
    }
}

public class Lobby_Signboard : Lobby_Base
{
    [PacketCommand]
    public bool NOTI_Signboard(
                    HostID remote
                    , RmiContext rmiContext
                    , CSignboard signboardData
                )
    {
        // 기존 채팅창에도 출력하도록 수정.
        ChatManager.Instance.AddChatMsg(new ChatManager.ChatNoticeInfo(ChatType.Normal, signboardData.m_contents));
        // The whole CSignboard goes to the signboard manager, while the chat line above carries
        // only its m_contents as a Normal notice.
        SignBoardManager.Instance.AddSignBoard(signboardData);

        return true;
    }
}
