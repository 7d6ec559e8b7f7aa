/*
 * Forwards whether the room now has a password to the UI, using the RES_RaidRoomSecret event name.
 */
using UnityEngine;
using Nettention.Proud;
using QuavaRen;
/// <summary>
/// 레이드방 암호설정 알림
/// </summary>
public class Raid_NOTI_RaidRoomSecret : Raid_Base
{
	[PacketCommand()]
	bool NOTI_RaidRoomSecret(HostID remote, RmiContext rmiContext, bool bSecret)
	{
        UIStateManager.SendEventMessage("RES_RaidRoomSecret", new object[] { bSecret });
        return true;
    }
}
