/*
 * Accepts the ping reply and returns true without reading the tick value.
 */
using Nettention.Proud;
using QuavaRen;

/// <summary>
/// #19 핑퐁
/// </summary>
public class Battle_Ping : Battle_Base
{
	#region 결과

	[PacketCommand]
	private new bool RES_Ping(HostID remote, RmiContext rmiContext, int tick)
	{
		return true;
	}
	#endregion
}
