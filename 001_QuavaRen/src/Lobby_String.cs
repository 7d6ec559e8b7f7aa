/*
 * Accepts a string message from the lobby server and discards it; the handler only returns true.
 */
using UnityEngine;
using Nettention.Proud;

public class Lobby_String : Lobby_Base
{
	#region Constructor

	public Lobby_String() {}
	
	#endregion

	#region Packet Command

	[PacketCommand]
	bool RES_String(HostID remote, RmiContext rmiContext, string str)
	{
		return true;
	}
	#endregion
}
