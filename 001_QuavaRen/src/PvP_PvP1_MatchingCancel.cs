/*
 * Receives the matching-cancel reply and acknowledges it without acting on the result.
 */
using UnityEngine;
using Nettention.Proud;
using QuavaRen;

public class PvP_PvP1_MatchingCancel : PvP_Base
{
	[PacketCommand]
	public bool RES_PvP1_MatchingCancel(HostID remote, RmiContext rmiContext, PvP1_MatchingCancelResult result)
	{
		return true;
	}
}
