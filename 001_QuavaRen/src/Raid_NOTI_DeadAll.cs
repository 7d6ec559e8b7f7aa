using UnityEngine;
using Nettention.Proud;
using QuavaRen;

/// <summary>
/// 영웅들이 모두 죽었음을 공통적으로 알림.
/// </summary>
public class Raid_NOTI_DeadAll : Raid_Base
{
	[PacketCommand()]
	bool NOTI_DeadAll(HostID remote, RmiContext rmiContext  )
	{
		// Always passes ReviveWithTimer; the notice carries no defeat type of its own.
		GameStateManager.SendEventMessage("NOTI_Dead", new object[]{DefeatType.ReviveWithTimer});
		return true;
	}
}
