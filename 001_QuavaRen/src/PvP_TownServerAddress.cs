/*
 * On Normal, saves the received address as the battle server entry and asks the server to move
 * this account into battle mode. Otherwise it reports the error and logs the result together with
 * the address.
 */
using UnityEngine;
using QuavaRen;
using Nettention.Proud;

public class PvP_TownServerAddress : PvP_Base
{
	[PacketCommand]
	bool RES_PvP_TownServerAddress(HostID remote, RmiContext rmiContext, ReqTownServer result, NamedAddrPort town_addr)
	{
		if (result == ReqTownServer.Normal)
		{
			// The town address is stored under eServerType.Battle, the same kind of server the
			// move request below asks for with ServerMode_Battle.
			Singleton<VData>.Instance.ServerData.SetAt(eServerType.Battle, town_addr.addr, town_addr.port, 0);
			MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.PvP.Proxy.REQ_Move_Server((HostID)HostID.HostID_Server, RmiContext.ReliableSend, Singleton<VData>.Instance.UserData.accountIndex, ServerMode.ServerMode_Battle);
		}
		else
		{
			MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
			Debug.LogError( string.Format( "Error PvP_TownServerAddress {0}, {1}, {2}", result, town_addr.addr, town_addr.port ) );
		}
		return true;
	}
}
