/*
 * Handles the reply to kicking someone from the raid room. Success needs nothing here, and any
 * failure goes to the exception handler and the error log.
 */
using UnityEngine;
using Nettention.Proud;
using QuavaRen;

/// <summary>
/// 레이드방 강퇴 응답
/// </summary>
public class Raid_RaidRoomForceOut : Raid_Base
{
	[PacketCommand()]
	bool RES_RaidRoomForceOut(HostID remote, RmiContext rmiContext , RaidRoomForceOutResult result  )
	{
		if(RaidRoomForceOutResult.Success == result)
		{
		}
		else {
			NetworkExceptionHandler.Instance.OnErrorExceptionResult(result);
			Debug.LogError(result);
		}
		return true;
	}
}
