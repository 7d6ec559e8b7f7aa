/*
 * Replaces the stored lobby list with the received lobbies, clearing it first so no old entries
 * remain, and then raises "OnServerSelect".
 */
using System.Collections.Generic;
using UnityEngine;
using Nettention.Proud;
using QuavaRen;

public class Entry_LobbyList : Entry_Base
{
	#region Constructor

	public Entry_LobbyList() {}
	
	#endregion

	#region Packet Command

	[PacketCommand]
	bool RES_LobbyList(HostID sender, RmiContext rmiContext, List<CLobbyInfo> lobbies)
	{
		VData.Instance.ServerData.ClearLobby();
		for (int i = 0; i < lobbies.Count; ++i)
		{
			VData.Instance.ServerData.AddLobby(lobbies[i]);
		}

		GameStateManager.SendEventMessage("OnServerSelect");

		return true;
	}
	
	#endregion
}
