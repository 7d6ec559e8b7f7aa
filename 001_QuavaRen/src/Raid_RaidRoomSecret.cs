/*
 * Handles the reply to setting the room password. Success does nothing here, and a failure is
 * reported and logged.
 */
using UnityEngine;
using Nettention.Proud;
using QuavaRen;

/// <summary>
/// 레이드방 암호설정 응답
/// </summary>
public class Raid_RaidRoomSecret : Raid_Base
{
	[PacketCommand()]
	bool RES_RaidRoomSecret(HostID remote, RmiContext rmiContext ,RaidRoomSecretResult result)
	{
		if( RaidRoomSecretResult.Success == result)
		{
		}
		else 
		{
			NetworkExceptionHandler.Instance.OnErrorExceptionResult(result);
			Debug.LogError(result);
		}
		return true;
	}
}
