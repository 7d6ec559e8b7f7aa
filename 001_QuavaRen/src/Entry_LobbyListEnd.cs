/*
 * Once the lobby list has ended, asks the entry server to move the account to lobby mode. The
 * request is skipped when there is no entry connection.
 */
using UnityEngine;
using Nettention.Proud;
using QuavaRen;

public class Entry_LobbyListEnd : Entry_Base
{
	#region Constructor

	public Entry_LobbyListEnd() {}
	
	#endregion

	#region Packet Command

	[PacketCommand]
	bool RES_LobbyListEnd(HostID sender, RmiContext rmiContext)
	{
		if( NetworkManager.Instance.Entry != null )
			NetworkManager.Instance.Entry.Proxy.REQ_Move_Server((HostID)1, RmiContext.ReliableSend, VData.Instance.UserData.accountIndex, ServerMode.ServerMode_Lobby);
		
		return true;
	}
	#endregion
	
}
