/*
 * Handles the reply to the ready request. Success raises RES_RaidReady for the UI, and any other
 * result goes to the exception handler and the error log.
 */
using UnityEngine;
using Nettention.Proud;
using QuavaRen;

/// <summary>
/// 레이드 준비 응답
/// </summary>
public class Raid_RaidReady : Raid_Base
{
	[PacketCommand()]
	bool RES_RaidReady(HostID remote, RmiContext rmiContext, RaidRoomReadyResult result)
	{
		if( result == RaidRoomReadyResult.Success)
		{
			UIStateManager.SendEventMessage("RES_RaidReady");
        }
        else
		{
			NetworkExceptionHandler.Instance.OnErrorExceptionResult(result);
			Debug.LogError(result);
        }
		return true;
	}
}
