/*
 * Flattens the three server record types (friend, friend request and block) into one display
 * record that FriendItem reads. Each constructor copies only the fields its source has, so the
 * rest keep their defaults. A request leaves GiftDate and DeleteDate null, and a block leaves
 * FriendHeroIndex, IsLogin, CheckSec and RecvTime at zero or false.
 */
using QuavaRen;
using UnityEngine;

public class CFriendInfo
{
	public long HeroIndex;

	public long FriendHeroIndex;

	public long BlockHeroIndex;

	public string GiftDate;

	public string DeleteDate;

	public string Name;

	public string GuildName;

	public int Level;

	public int Class;

	public int Job;

	public int JobLevel;

	public string LastConnectionTime;

	public bool IsLogin;

	/// <summary>
	/// Seconds since the last connection, as the server reported it at the moment RecvTime was
	/// stamped; FriendItem adds the local time that has passed since then.
	/// </summary>
	public int CheckSec;

	/// <summary>
	/// Local Time.realtimeSinceStartup at conversion. FriendItem uses it as the base for aging
	/// CheckSec without a new server reply, so it must be taken in the same constructor that copies
	/// CheckSec.
	/// </summary>
	public float RecvTime;

	public static implicit operator CFriendInfo(CUserFriend friend)
	{
		return new CFriendInfo(friend);
	}

	public static implicit operator CFriendInfo(CUserFriendRequest friendRequest)
	{
		return new CFriendInfo(friendRequest);
	}

	public static implicit operator CFriendInfo(CUserOtherHeroBlock friendBlock)
	{
		return new CFriendInfo(friendBlock);
	}

	public CFriendInfo(CUserFriend friend)
	{
		this.HeroIndex = friend.m_heroIndex;
		this.FriendHeroIndex = friend.m_friendHeroIndex;
		this.GiftDate = friend.m_giftDate;
		this.DeleteDate = friend.m_deleteDate;
		this.Name = friend.m_name;
		this.GuildName = friend.m_guildName;
		this.Level = friend.m_level;
		this.Class = friend.m_class;
		this.Job = friend.m_job;
		this.JobLevel = friend.m_jobLevel;
		this.LastConnectionTime = friend.m_lastConnectionTime;
		this.IsLogin = friend.m_isLogin;
		this.CheckSec = friend.m_checkSec;
		this.RecvTime = Time.realtimeSinceStartup;
	}

	public CFriendInfo(CUserFriendRequest friendRequest)
	{
		this.HeroIndex = friendRequest.m_heroIndex;
		this.FriendHeroIndex = friendRequest.m_friendHeroIndex;
		this.Name = friendRequest.m_name;
		this.GuildName = friendRequest.m_guildName;
		this.Level = friendRequest.m_level;
		this.Class = friendRequest.m_class;
		this.Job = friendRequest.m_job;
		this.JobLevel = friendRequest.m_jobLevel;
		this.LastConnectionTime = friendRequest.m_lastConnectionTime;
		this.IsLogin = friendRequest.m_isLogin;
		this.CheckSec = friendRequest.m_checkSec;
		this.RecvTime = Time.realtimeSinceStartup;
	}

	/// <summary>
	/// No connection or time fields are copied here; FriendItem.RenewalBlock blanks the
	/// last-connection label so the zero CheckSec and RecvTime are never shown.
	/// </summary>
	public CFriendInfo(CUserOtherHeroBlock friendBlock)
	{
		this.HeroIndex = friendBlock.m_heroIndex;
		this.BlockHeroIndex = friendBlock.m_blockHeroIndex;
		this.Name = friendBlock.m_name;
		this.GuildName = friendBlock.m_guildName;
		this.Level = friendBlock.m_level;
		this.Class = friendBlock.m_class;
		this.Job = friendBlock.m_job;
		this.JobLevel = friendBlock.m_jobLevel;
	}
}
