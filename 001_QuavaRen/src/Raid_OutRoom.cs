/*
 * Handles the reply to leaving the raid room. Success tells the UI and then requests the town
 * server address, and a failure goes to the exception handler.
 */
using UnityEngine;
using Nettention.Proud;
using QuavaRen;

/// <summary>
/// 레이드 방 퇴장 응답
/// </summary>
public class Raid_OutRoom : Raid_Base
{
	[PacketCommand()]
	bool RES_OutRoom(HostID remote, RmiContext rmiContext , QuavaRen.OutRoom result  )
	{
		if(QuavaRen.OutRoom.Success == result)
		{
            UIStateManager.SendEventMessage("RES_OutRoom");
			NetworkManager.Instance.Raid.Proxy.REQ_TownServerAddress(HostID.HostID_Server, RmiContext.ReliableSend) ;
		} else {
			NetworkExceptionHandler.Instance.OnErrorExceptionResult(result) ;
		}
		return true;
	}
}
