/*
 * Receives a string from the server and returns true without using it.
 */
using Nettention.Proud;

/// <summary>
/// Debuf string
/// </summary>
public class Battle_String : Battle_Base
{
	#region 명령	
	[PacketCommand]
	private new bool RES_String(HostID remote, RmiContext rmiContext, string str)
	{
		return true;
	}
	#endregion
}
