using UnityEngine;
using Nettention.Proud;
using QuavaRen;

/// <summary>
/// 사망한 게스트 영웅들의 부활 가능 알림
/// </summary>
public class Raid_NOTI_EnableRevive : Raid_Base
{
	/// <summary>
	/// The notice is accepted and ignored; returning true only acknowledges it.
	/// </summary>
	[PacketCommand()]
	bool NOTI_EnableRevive(HostID remote, RmiContext rmiContext  )
	{
		
		return true;
	}
}
