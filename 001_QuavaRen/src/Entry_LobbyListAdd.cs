/*
 * Adds one lobby address to the stored Lobby server entries; the index argument is not used.
 */
using UnityEngine;
using Nettention.Proud;

public class Entry_LobbyListAdd : Entry_Base
{
	#region Constructor

	public Entry_LobbyListAdd() {}
	
	#endregion

	#region Packet Command

	[PacketCommand]
	bool RES_LobbyListAdd(HostID sender, RmiContext rmiContext, int index, NamedAddrPort lobbyAddr)
	{
		VData.Instance.ServerData.add(eServerType.Lobby, lobbyAddr.addr ,lobbyAddr.port);
		
		return true;
	}
	
	#endregion
}
