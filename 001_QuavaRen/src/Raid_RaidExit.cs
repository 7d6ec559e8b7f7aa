/*
 * Handles the reply to giving up the raid. Only on success is the town server address requested;
 * other results do nothing here.
 */
using UnityEngine;
using Nettention.Proud;
using QuavaRen;

/// <summary>
/// 레이드 포기응답
/// </summary>
public class Raid_RaidExit : Raid_Base
{
	[PacketCommand()]
	public bool RES_RaidExit(HostID remote, RmiContext rmiContext , long accountIndex , long heroIndex , RaidExitResult result  )
	{
		if(RaidExitResult.Success == result)
		{
			NetworkManager.Instance.Raid.Proxy.REQ_TownServerAddress(HostID.HostID_Server, RmiContext.ReliableSend);
		}
		return true;
	}
}
