/*
 * Clears the stored Battle server entries when a town list begins, so the entries that follow
 * start from empty.
 */
using UnityEngine;
using Nettention.Proud;

public class Lobby_TownListBegin : Lobby_Base
{
	#region Constructor

	public Lobby_TownListBegin() {}
	
	#endregion

	#region Packet Command

	[PacketCommand]
	bool RES_TownListBegin(HostID sender, RmiContext rmiContext)
	{
		VData.Instance.ServerData.clear(eServerType.Battle);

		return true;
	}
	#endregion
}
