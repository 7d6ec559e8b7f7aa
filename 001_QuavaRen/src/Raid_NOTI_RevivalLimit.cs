using UnityEngine;
using Nettention.Proud;
using QuavaRen;


/// <summary>
/// 사망한 영웅의 부활 제한 알림
/// </summary>
public class Raid_NOTI_RevivalLimit : Raid_Base
{
	[PacketCommand()]
	bool NOTI_RevivalLimit(HostID remote, RmiContext rmiContext , int left_time  )
	{
		// The remaining time goes only to the UI; game state is unchanged.
		UIStateManager.SendEventMessage("NOTI_RevivalLimit", new object[]{left_time});
		return true;
	}
}
