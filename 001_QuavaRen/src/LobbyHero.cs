/*
 * Handles lobby server replies about heroes, each class hosting one [PacketCommand] method that
 * updates the shared VData.Instance.UserData and returns true. The hero list arrives as a Begin
 * reply that clears stored heroes, one Add reply per hero, and an End reply that fires
 * "GoNextScene". Selecting a hero starts a chain: on OK the client asks for a town server address,
 * stores the reply under eServerType.Battle, then asks to move servers in battle mode, and the
 * Move_Server reply opens the battle connection.
 */
using Nettention.Proud;
using QuavaRen;

public class Lobby_HeroCreate : Lobby_Base
{
	[PacketCommand]
	bool RES_HeroCreate(
					HostID sender
					, RmiContext rmiContext
					, HeroCreate result
					, CHeroInfo hero
					)
	{
		if (result == HeroCreate.OK)
		{
			// The same conversions and add run in Lobby_HeroListAdd, so a newly created hero
			// enters the list exactly like one received in a list reply and also becomes the
			// current heroIndex.
			var pozData = NetworkManager.GetPozData(hero);
			var userData = NetworkManager.GetUserData(hero);
			VData.Instance.UserData.heroIndex = userData.m_index;
			VData.Instance.UserData.addHasHero(new ActorData(userData, pozData));

			// UI 
			UIStateManager.SendEventMessage("RES_HeroCreate");
		}
		else if (result == HeroCreate.Reduplication)
		{
			UIStateManager.SendEventMessage("RES_HeroCreate_Reduplication");
		}
		else
		{
			NetworkExceptionHandler.Instance.OnErrorExceptionResult(result);
		}

		return true;
	}
}

public class Lobby_HeroListBegin : Lobby_Base
{
	[PacketCommand]
	bool RES_HeroListBegin(
					HostID sender
					,RmiContext rmiContext
					)
	{
		// Must run before the Add replies; without it, heroes from an earlier list would stay
		// alongside the new ones.
		VData.Instance.UserData.clearHasHero();
		return true;
	}
}

public class Lobby_HeroListAdd : Lobby_Base
{
	[PacketCommand]
	bool RES_HeroListAdd(
					HostID sender
					,RmiContext rmiContext
					,CHeroInfo hero
					)
	{
		var pozData = NetworkManager.GetPozData(hero);
		var userData = NetworkManager.GetUserData(hero);
		// Overwritten for every hero, so after a list of heroes with indices 10, 11 and 12
		// heroIndex holds 12.
		VData.Instance.UserData.heroIndex = userData.m_index;
		VData.Instance.UserData.addHasHero(new ActorData(userData, pozData));

		return true;
	}
}

public class Lobby_HeroListEnd : Lobby_Base
{
	[PacketCommand]
	bool RES_HeroListEnd(
					HostID sender
					,RmiContext rmiContext
					)
	{
		GameStateManager.SendEventMessage("GoNextScene");

		return true;
	}
}

public class Lobby_HeroSelect : Lobby_Base
{
	[PacketCommand]
	bool RES_HeroSelect(
					HostID sender
					,RmiContext rmiContext
					,HeroSelect result
					,long heroIndex
					)
	{
		if (result == HeroSelect.OK)
		{
			VData.Instance.UserData.setHeroIndex(heroIndex);
			NetworkManager.Instance.Lobby.Proxy.REQ_TownServerAddress(HostID.HostID_Server, RmiContext.ReliableSend);
		}
		else
		{
			NetworkExceptionHandler.Instance.OnErrorExceptionResult(result);
			UnityEngine.Debug.LogError(string.Format("Error RES_HeroSelect, {0}", result));
		}

		return true;
	}
}

public class Lobby_TownServerAddress : Lobby_Base
{
    [PacketCommand]
    bool RES_TownServerAddress(
                    HostID remote
                    , RmiContext rmiContext
                    , ReqTownServer result
                    , NamedAddrPort svrAddr
                    )
    {
        if (result == ReqTownServer.OK)
        {
            // Stored before REQ_Move_Server is sent, so the address is already in ServerData when
            // the Move_Server reply triggers ConnectBattle.
            VData.Instance.ServerData.SetAt(eServerType.Battle, svrAddr.addr, svrAddr.port);
            NetworkManager.Instance.Lobby.Proxy.REQ_Move_Server(HostID.HostID_Server, RmiContext.ReliableSend,
                VData.Instance.UserData.accountIndex, ServerMode.ServerMode_Battle);
        }
        else
        {
            NetworkExceptionHandler.Instance.OnErrorUnexpected(result);
            UnityEngine.Debug.LogError(string.Format("Error Lobby_TownServerAddress, {0}, {1}, {2}", result, svrAddr.addr, svrAddr.port));
        }

        return true;
    }
}
