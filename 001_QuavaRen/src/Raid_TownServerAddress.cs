/*
 * Handles the reply with the town server's address. On success it clears the per-hero premium
 * info, stores the address and port in the Battle server slot, and asks to move servers with the
 * account index and battle mode. On failure it reports the result and logs the address.
 */
using UnityEngine;
using Nettention.Proud;
using QuavaRen;

/// <summary>
/// 마을서버 주소 응답
/// </summary>
public class Raid_TownServerAddress : Raid_Base
{
	[PacketCommand()]
	bool RES_TownServerAddress(HostID remote, RmiContext rmiContext , ReqTownServer result , NamedAddrPort svrAddr  )
	{
		if(ReqTownServer.ReqTownServer_Success == result)
		{
			Singleton<VData>.Instance.Raid.ClearPremiumStatInfo();
			Singleton<VData>.Instance.ServerData.SetAt(eServerType.Battle, svrAddr.addr, svrAddr.port);
			NetworkManager.Instance.Raid.Proxy.REQ_Move_Server(HostID.HostID_Server, RmiContext.ReliableSend,Singleton<VData>.Instance.UserData.accountIndex, ServerMode.ServerMode_Battle);
		} else {
			NetworkExceptionHandler.Instance.OnErrorExceptionResult(result) ;
			Debug.LogError(string.Format("Error Raid_TownServerAddress {0}, {1}, {2}", result, svrAddr.addr, svrAddr.port)) ;
		}
		return true;
	}
}
