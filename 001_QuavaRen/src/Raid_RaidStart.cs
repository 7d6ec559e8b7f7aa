/*
 * Handles the reply to starting the raid. Success raises RES_RaidStart for the UI, the same event
 * the raid start notice sends. Failures are reported and logged.
 */
using UnityEngine;
using Nettention.Proud;
using QuavaRen;

/// <summary>
/// 레이드 방시작 응답
/// </summary>
public class Raid_RaidStart : Raid_Base
{
	[PacketCommand()]
	bool RES_RaidStart(HostID remote, RmiContext rmiContext, RaidRoomStartResult result)
	{
        if (result == RaidRoomStartResult.Success)
        {
            UIStateManager.SendEventMessage("RES_RaidStart");
        }
        else
        {
            NetworkExceptionHandler.Instance.OnErrorExceptionResult(result);
            Debug.LogError(result);
        }
		return true;
	}
}
