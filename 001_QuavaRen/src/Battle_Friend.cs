/*
 * Handles the friend-related replies: the friend list, received and sent requests, a search,
 * suggestions, the block list, and the relation to another hero. Each handler sends a non-OK
 * result to NetworkExceptionHandler and, on OK, passes its payload to the UI in a named message.
 * The friend list, received request and block list handlers first record a change value with a
 * FriendUtil setter. They then send NotiNewTownSubMenu for the FRIEND button, with a FriendUtil
 * query as the flag.
 */
using System.Collections.Generic;
using Nettention.Proud;
using QuavaRen;

/// <summary>
/// 친구목록
/// </summary>
public class Battle_FriendList : Battle_Base
{
	#region 결과

	[PacketCommand]
	private new bool RES_FriendList(HostID remote, RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.FriendListResult result, List<CUserFriend> friendList, int friendGiftDailyCount, int newFriendChange)
	{
		switch (result)
		{
			default:
				MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
				break;
			case FriendListResult.OK:
				// SetNewFriendMask runs before IsNewFriend is queried for the town sub-menu notice
				// two lines below.
				FriendUtil.SetNewFriendMask(newFriendChange);
                // The friend list is sent together with the daily friend gift count.
                UIStateManager.SendEventMessage("OpenFriend", friendList, friendGiftDailyCount);
				UIStateManager.SendEventMessage("NotiNewTownSubMenu", TownSubButton.ButtonType.FRIEND, FriendUtil.IsNewFriend());
				break;
		}
		return true;
	}
	#endregion
}
/// <summary>
/// 친구 요청 받은 목록
/// </summary>
public class Battle_FriendRequestReceiveList : Battle_Base
{
	#region 결과

	[PacketCommand]
	private new bool RES_FriendRequestReceiveList(HostID remote, RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.FriendRequestReceiveListResult result, List<CUserFriendRequest> friendRequestReceiveList, int newFriendRequestReceiveChange)
	{
		switch (result)
		{
			default:
				MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
				break;
			case FriendRequestReceiveListResult.OK:
				// Uses the accept mask and IsNewAccept, but the notice still targets the same
				// FRIEND button.
				FriendUtil.SetNewAcceptMask(newFriendRequestReceiveChange);
				UIStateManager.SendEventMessage("ResFriendRequestReceiveList", friendRequestReceiveList);
				UIStateManager.SendEventMessage("NotiNewTownSubMenu", TownSubButton.ButtonType.FRIEND, FriendUtil.IsNewAccept());
				break;
		}
		return true;
	}
	#endregion
}

/// <summary>
/// 친구 요청중인 목록
/// </summary>
public class Battle_FriendRequestSendList : Battle_Base
{
	#region 결과

	[PacketCommand]
	private new bool RES_FriendRequestSendList(HostID remote, RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.FriendRequestSendListResult result, List<CUserFriendRequest> friendRequestSendList)
	{
		switch (result)
		{
			default:
				MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
				break;
			case FriendRequestSendListResult.OK:
				// The sent-request list has no change value, so this handler sends no town
				// sub-menu notice.
				UIStateManager.SendEventMessage("ResFriendRequestSendList", friendRequestSendList);
				break;
		}
		return true;
	}
	#endregion
}

/// <summary>
/// 친구요청할 상대 찾기 
/// </summary>
public class Battle_FriendRequestSearch : Battle_Base
{
	#region 결과

	[PacketCommand]
	private new bool RES_FriendRequestSearch(HostID remote, RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.FriendRequestSearchResult result, CUserFriendRequest friendRequestSearch)
	{
		switch (result)
		{
			default:
				MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
				break;
			case FriendRequestSearchResult.OK:
				// The search returns a single CUserFriendRequest rather than a list.
				UIStateManager.SendEventMessage("ResFriendRequestSearch", friendRequestSearch);
				break;
		}
		return true;
	}
	#endregion
}

/// <summary>
/// 추천 친구 목록 
/// </summary>
public class Battle_FriendRequestSuggestList : Battle_Base
{
	#region 결과

	[PacketCommand]
	private new bool RES_FriendRequestSuggestList(HostID remote, RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.FriendRequestSuggestListResult result, string reloadSuggestDate, List<CUserFriendRequest> friendRequestSuggestList)
	{
		switch (result)
		{
			default:
				MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
				break;
			case FriendRequestSuggestListResult.OK:
				// reloadSuggestDate is passed on as the server's string without being parsed.
				UIStateManager.SendEventMessage("ResFriendRequestSuggestList", friendRequestSuggestList, reloadSuggestDate);
				break;
		}
		return true;
	}
	#endregion
}

/// <summary>
/// 블럭리스트 요청결과
/// </summary>
public class Battle_OtherHeroBlockList : Battle_Base
{
	#region 결과

	[PacketCommand]
	private new bool RES_OtherHeroBlockList(HostID remote, RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.OtherHeroBlockListResult result, List<CUserOtherHeroBlock> otherHeroBlockList, int newBlockChange)
	{
		switch (result)
		{
			default:
				MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
				break;
			case OtherHeroBlockListResult.OK:
				// The block list is also handed to ChatManager before the UI message, so chat
				// receives it as well as the friend screen.
				FriendUtil.SetNewBlockMask(newBlockChange);
                MonoSingletonWithCreateDontDestory<ChatManager>.Instance.SetHeroBlockList(otherHeroBlockList);
                UIStateManager.SendEventMessage("ResOtherHeroBlockList", otherHeroBlockList);
				// This notice uses IsNewIcon rather than a block-specific query like the other two
				// handlers do.
				UIStateManager.SendEventMessage("NotiNewTownSubMenu", TownSubButton.ButtonType.FRIEND, FriendUtil.IsNewIcon());
				break;
		}
		return true;
	}
	#endregion
}

/// <summary>
/// 상대의 관계요청 결과 , 
/// </summary>
public class Battle_OtherHeroRelation : Battle_Base
{
	#region 결과

	[PacketCommand]
	private new bool RES_OtherHeroRelation(HostID remote, RmiContext rmiContext, long accountIndex, long heroIndex, QuavaRen.OtherHeroRelationResult result, COtherHeroRelation otherHeroRelation)
	{
		switch (result)
		{
			default:
				MonoSingletonWithCreateDontDestory<NetworkExceptionHandler>.Instance.OnErrorExceptionResult(result);
				break;
			case OtherHeroRelationResult.OK:
				// The relation result goes to the UI as a single COtherHeroRelation object.
				UIStateManager.SendEventMessage("ResOtherHeroRelation", otherHeroRelation);
				break;
		}
		return true;
	}
	#endregion
}
