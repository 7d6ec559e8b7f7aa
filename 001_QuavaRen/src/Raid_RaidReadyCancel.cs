/*
 * Handles the reply to the ready-cancel request. Success raises RES_RaidReadyCancel for the UI,
 * and any other result goes to the exception handler and the error log.
 */
using UnityEngine;
using Nettention.Proud;
using QuavaRen;

/// <summary>
/// 레이드 준비취소 응답
/// </summary>
public class Raid_RaidReadyCancel : Raid_Base
{
	[PacketCommand()]
	bool RES_RaidReadyCancel(HostID remote, RmiContext rmiContext, RaidRoomReadyCancelResult result)
	{
		if (result == RaidRoomReadyCancelResult.Success)
		{
            UIStateManager.SendEventMessage("RES_RaidReadyCancel");
        }
        else
		{
			NetworkExceptionHandler.Instance.OnErrorExceptionResult(result);
			Debug.LogError(result);
        }
		return true;
	}
}
