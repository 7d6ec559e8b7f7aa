/*
 * Clears the stored Lobby server entries when a lobby list begins, so later additions start from
 * empty.
 */
using UnityEngine;
using Nettention.Proud;

public class Entry_LobbyListBegin : Entry_Base
{
	#region Constructor

	public Entry_LobbyListBegin() {}
	
	#endregion

	#region Packet Command

	[PacketCommand]
	bool RES_LobbyListBegin(HostID sender, RmiContext rmiContext)
	{
		VData.Instance.ServerData.clear(eServerType.Lobby);
		
		return true;
	}
	
	#endregion
}
