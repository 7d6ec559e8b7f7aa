/*
 * Wraps one or many friend, friend-request or block records from the server in a single list of
 * CFriendInfo, converting each record through CFriendInfo's implicit operators as it is added.
 * Callers can then look an entry up by hero index. The implicit operators at the bottom let a
 * server record, or a list of them, be assigned straight to a CFriend.
 */
using QuavaRen;
using System.Collections.Generic;

public class CFriend
{
	/// <summary>
	/// Filled only by the constructors: each element is a new CFriendInfo built from one source
	/// record, kept in source order.
	/// </summary>
	public List<CFriendInfo> FriendList = new List<CFriendInfo>();

	public CFriend(List<CUserFriend> friendList)
	{
		this.FriendList.Clear();
		for (int i = 0; i < friendList.Count; i++)
		{
			this.FriendList.Add(friendList[i]);
		}
	}

	public CFriend(List<CUserFriendRequest> friendRequestList)
	{
		this.FriendList.Clear();
		for (int i = 0; i < friendRequestList.Count; i++)
		{
			this.FriendList.Add(friendRequestList[i]);
		}
	}

	public CFriend(List<CUserOtherHeroBlock> friendBlockList)
	{
		this.FriendList.Clear();
		for (int i = 0; i < friendBlockList.Count; i++)
		{
			this.FriendList.Add(friendBlockList[i]);
		}
	}

	public CFriend(CUserFriend friend)
	{
		this.FriendList.Clear();
		this.FriendList.Add(friend);
	}

	public CFriend(CUserFriendRequest friendRequest)
	{
		this.FriendList.Clear();
		this.FriendList.Add(friendRequest);
	}

	public CFriend(CUserOtherHeroBlock friendBlock)
	{
		this.FriendList.Clear();
		this.FriendList.Add(friendBlock);
	}

	/// <summary>
	/// Scans in order and returns the first entry whose HeroIndex equals index. It returns null
	/// when nothing matches or the list is empty, and any later entry with the same HeroIndex is
	/// never returned.
	/// </summary>
	public CFriendInfo GetFriendInfo(long index)
	{
		for (int i = 0; i < this.FriendList.Count; i++)
		{
			if (this.FriendList[i].HeroIndex == index)
			{
				return this.FriendList[i];
			}
		}
		return null;
	}

	public static implicit operator CFriend(List<CUserFriend> friendList)
	{
		return new CFriend(friendList);
	}

	public static implicit operator CFriend(List<CUserFriendRequest> friendRequestList)
	{
		return new CFriend(friendRequestList);
	}

	public static implicit operator CFriend(List<CUserOtherHeroBlock> friendBlockList)
	{
		return new CFriend(friendBlockList);
	}

	public static implicit operator CFriend(CUserFriend friend)
	{
		return new CFriend(friend);
	}

	public static implicit operator CFriend(CUserFriendRequest friendRequest)
	{
		return new CFriend(friendRequest);
	}

	public static implicit operator CFriend(CUserOtherHeroBlock friendBlock)
	{
		return new CFriend(friendBlock);
	}
}
