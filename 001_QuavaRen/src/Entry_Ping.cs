/*
 * Accepts a ping reply from the entry server and ignores the tick value; the handler only returns
 * true.
 */
using UnityEngine;
using Nettention.Proud;

public class Entry_Ping : Entry_Base
{
	#region Public member
	#endregion

	#region Private member
	#endregion

	#region Constructor

	public Entry_Ping() {}
	
	#endregion

	#region Packet Command

	[PacketCommand]
	bool RES_Ping(HostID remote, RmiContext rmiContext, int tick)
	{
		return true;
	}
	#endregion
}
