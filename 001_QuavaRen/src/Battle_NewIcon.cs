/*
 * Passes the server's new-icon data straight to the UI as a ResNewIcon event and returns true.
 */
using Nettention.Proud;
using QuavaRen;

public class Battle_NewIcon : Battle_Base
{
	[PacketCommand]
	public bool RES_NewIcon(HostID remote, RmiContext rmiContext, long accountIndex, long heroIndex, CNewIcon icon)
	{
		UIStateManager.SendEventMessage("ResNewIcon", icon);
		return true;
	}
}
