/*
 * Sends the local hero's movement steps to the server through the active game session, checking
 * raid, battle, PvP and collect in that order, so only the first non-null one is used. END
 * messages go out with the stop flag set, and nothing is sent while the network manager is not
 * valid.
 */
using UnityEngine;

public class NetworkRunSender : NetworkMoveSenderBase
{
	protected override void SendMessage(string state, Vector3 pos, Vector3 next, Vector3 dir, Vector3 vel)
	{
		if (MonoSingletonWithCreateDontDestory<NetworkManager>.IsValid() == false)
		{
			return;
		}
		
		if (MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Raid != null)
		{
			// Every session uses reliable delivery to the server host; PvP has its own request
			// method.
			MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Raid.Proxy.REQ_HeroMove(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, state == "END", pos, next, dir, vel);
		}
		else if (MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle != null)
		{
			MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_HeroMove(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, state == "END", pos, next, dir, vel);
		}
		else if (MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.PvP != null)
		{
			MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.PvP.Proxy.REQ_PvP_HeroMove(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, state == "END", pos, next, dir, vel);
		}
		else if (MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Collect != null)
		{
			MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Collect.Proxy.REQ_HeroMove(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, state == "END", pos, next, dir, vel);
		}
	}
}
