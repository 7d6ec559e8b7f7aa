using UnityEngine;
using Nettention.Proud;
using QuavaRen;
using System.Collections.Generic;

public class Battle_RaidGroupList : Battle_Base
{
	[PacketCommand]
	bool RES_RaidGroupList(HostID remote, RmiContext rmiContext, List<CRaidGroupInfo> raid_group_list
//        Called const when client requests for raid room list.
//
//        raid_group_list = List of raid information.
	)
	{
		// A null or empty list only logs an error. The raid list is replaced and the popup opened
		// only when at least one group arrived.
		if (raid_group_list != null && raid_group_list.Count > 0)
		{
			VData.Instance.Raid.SetRaidList(raid_group_list);

			UIStateManager.SendEventMessage("OpenRaidPopup");
		}
		else
		{
			Debug.LogError(string.Format("Empty raid list."));
		}

		PrintLog(raid_group_list);

		return true;
	}

	/// <summary>
	/// Builds one log line per group, giving its group id and the normal, hard and expert raid ids.
	/// </summary>
	void PrintLog(List<CRaidGroupInfo> raid_group_list)
	{
		string log = string.Empty;

		for (int i = 0; i < raid_group_list.Count; ++i)
		{
			CRaidGroupInfo raid_info = raid_group_list[i];
			log += string.Format("\nRaid-{0} : group - {1}, normal - {2}, hard - {3}, expert - {4}\n", i, raid_info.m_group_id, raid_info.m_raid_id_normal, raid_info.m_raid_id_hard, raid_info.m_raid_id_expert);
		}

		Debug.Log(log, GameLogType.Raid);
	}
}

public class Battle_RaidRoomList : Battle_Base
{
	[PacketCommand]
	bool RES_RaidRoomList(HostID remote, RmiContext rmiContext, RaidRoomsListResult result, List<CRoomSummInfo> room_list
//        Called const when client requests for raid room list.
//
//        result = RaidRoomsList Enum number.
//        room_list = List of raid room information.
	)
	{
		if (result == RaidRoomsListResult.OK)
		{
			// The UI event is raised even when room_list is null. Only the logging is skipped for
			// null.
			UIStateManager.SendEventMessage("RES_RaidRoomList", room_list);

			if (room_list != null)
			{
				PrintLog(room_list);
			}
		}
		else
		{
			NetworkExceptionHandler.Instance.OnErrorExceptionResult(result);
		}

		return true;
	}

	private void PrintLog(List<CRoomSummInfo> room_list)
	{
		string log = string.Format("total : {0}\n", room_list.Count);

		for (int i = 0; i < room_list.Count; ++i)
		{
			log += string.Format("RaidRoom-{0} : title-{1}, room-id-{2}, create-id-{3}, heroes-count-{4}\n", i, room_list[i].m_title, room_list[i].m_room_id, room_list[i].m_create_id, room_list[i].m_herosInfoList.Count);
		}

		Debug.Log(log, GameLogType.Raid);
	}
}

public class Battle_RaidMakeRoom : Battle_Base
{
	[PacketCommand]
	bool RES_RaidMakeRoom(HostID remote, RmiContext rmiContext, RaidMakeRoomResult result, NamedAddrPort raid_addr, int room_id
//        Called const when client requests creation of room.
//
//        result = RaidMakeRoom Enum number.
//        raid_addr = IP of server from NamedAddrPort.
//        room_id = server id.
	)
	{
		if (result == RaidMakeRoomResult.OK)
		{			
			BattleToRaidEnterRoom(raid_addr.addr, raid_addr.port, room_id);
		}
		else
		{
			NetworkExceptionHandler.Instance.OnErrorExceptionResult(result);
		}

		return true;
	}

	/// <summary>
	/// Shared by the make-room and select-room handlers. The room id and raid server address are
	/// stored before the move-server request goes out, so they are set before any reply to that
	/// request arrives.
	/// </summary>
	public static void BattleToRaidEnterRoom(string ip, ushort port, int room_id)
	{
		VData.Instance.Raid.SvrRaidID = room_id;
		VData.Instance.ServerData.SetAt(eServerType.Raid, ip, port);

		NetworkManager.Instance.Battle.Proxy.REQ_Move_Server(HostID.HostID_Server, RmiContext.ReliableSend,
		                                                        VData.Instance.UserData.accountIndex, ServerMode.ServerMode_Raid);
	}
}

public class Battle_RaidSelectRoomEnter : Battle_Base
{
	[PacketCommand]
	bool RES_RaidSelectRoomEnter(HostID remote, RmiContext rmiContext, RaidSelectRoomEnterResult result, NamedAddrPort raid_addr, int room_id
//        raid_addr = IP of server from NamedAddrPort.
//        room_id = server id.
	)
	{
		// Computed before the result check because it picks the route on both success and failure.
		// Accepted raid invites go through InviteManager. Everything else uses direct room entry
		// or the generic error handler.
		bool isInvited = InviteManager.Instance.RecvInviteInfo != null && InviteManager.Instance.RecvInviteInfo.IsRaidInvite() && InviteManager.Instance.IsAcceptRecvInvite;

		if (result == RaidSelectRoomEnterResult.OK)
		{
			if (isInvited)
			{
				InviteManager.Instance.EnterRaid(raid_addr, room_id);
			}
			else
			{
				Battle_RaidMakeRoom.BattleToRaidEnterRoom(raid_addr.addr, raid_addr.port, room_id);
			}
		}
		else if (isInvited)
		{
			// The failure code is passed to the invite popup as its integer value.
			InviteManager.Instance.OpenInviteNotiPopup((int)result);
		}
		else
		{
			NetworkExceptionHandler.Instance.OnErrorExceptionResult(result);
		}

		return true;
	}
}

public class Battle_RaidRoomAddr : Battle_Base
{
	[PacketCommand]
	bool RES_RaidRoomAddr(HostID remote, RmiContext rmiContext, NamedAddrPort raid_addr, int room_id
//        Called const when client requests for room.
//
//        raid_addr = IP of server from NamedAddrPort.
//        room_id = server id.
	)
	{
		// This reply has no result code. The address and room id go straight to the UI.
		UIStateManager.SendEventMessage("RES_RaidRoomAddr", raid_addr, room_id);
		return true;
	}
}

// 레이드 방 입장
public class Battle_RaidRoomEnterQuick : Battle_Base
{
	[PacketCommand]
	bool RES_RaidRoomEnterQuick(HostID remote, RmiContext rmiContext, RaidRoomEnterQuickResult result, NamedAddrPort raid_addr, int room_id
//        Called const when client is entering Raid room.
//
//        result = RaidRoomEnterdQuick Enum number.
//        raid_addr = IP of server from NamedAddrPort.
//        room_id = server id.
	)
	{
		if (result == RaidRoomEnterQuickResult.OK)
		{
			// Only the UI gets the address here. Unlike make-room, no server move is requested in
			// this handler.
			UIStateManager.SendEventMessage("RES_RaidRoomEnterQuick", raid_addr, room_id);
		}
		else
		{
			NetworkExceptionHandler.Instance.OnErrorExceptionResult(result);
		}

		return true;
	}
}
