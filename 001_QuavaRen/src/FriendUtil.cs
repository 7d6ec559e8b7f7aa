/*
 * Holds static friend-system state shared across screens: limit constants, counters set elsewhere,
 * and a bit mask of "new" badges. The Set methods write one bit per category from server flags,
 * and the Is methods read those bits back.
 */
using QuavaRen;
using System;
using UnityEngine;

public class FriendUtil
{
	public const int FriendMaxCount = 50;

	public const int FriendRequestReceiveMaxCount = 20;

	public const int FriendRequestSendMaxCount = 20;

	public const int FriendBlockMaxCount = 300;

	public const int FriendGiftSendMaxCount = 15;

	public static int FriendCount;

	public static int FriendGiftDailyCount;

	public static DateTime ReloadSuggestDateTime;

	/// <summary>
	/// Bits 1, 2 and 4 follow FriendNewIconFlag: friend, accept and block.
	/// </summary>
	private static int NewIconMask;

	public static void SetNewIconMask(CNewIcon newIcon)
	{
		FriendUtil.SetNewFriendMask(newIcon.newFriendChange);
		FriendUtil.SetNewAcceptMask(newIcon.newFriendRequestReceiveChange);
		FriendUtil.SetNewBlockMask(newIcon.newBlockChange);
	}

	public static void SetNewFriendMask(int newFriendChange)
	{
		// Only the value 1 takes the AddBit path; any other value, including 0 or 2, takes the
		// SubBit path.
		if (newFriendChange == 1)
		{
			FriendUtil.NewIconMask = GameUtility.AddBit(FriendUtil.NewIconMask, 1);
		}
		else
		{
			FriendUtil.NewIconMask = GameUtility.SubBit(FriendUtil.NewIconMask, 1);
		}
	}

	public static void SetNewAcceptMask(int newAcceptChange)
	{
		if (newAcceptChange == 1)
		{
			FriendUtil.NewIconMask = GameUtility.AddBit(FriendUtil.NewIconMask, 2);
		}
		else
		{
			FriendUtil.NewIconMask = GameUtility.SubBit(FriendUtil.NewIconMask, 2);
		}
	}

	public static void SetNewBlockMask(int newBlockChange)
	{
		if (newBlockChange == 1)
		{
			FriendUtil.NewIconMask = GameUtility.AddBit(FriendUtil.NewIconMask, 4);
		}
		else
		{
			FriendUtil.NewIconMask = GameUtility.SubBit(FriendUtil.NewIconMask, 4);
		}
	}

	public static bool IsNewFriend()
	{
		return GameUtility.HasBit(FriendUtil.NewIconMask, (int)FriendUtil.FriendNewIconFlag.Friend);
	}

	public static bool IsNewAccept()
	{
		return GameUtility.HasBit(FriendUtil.NewIconMask, (int)FriendUtil.FriendNewIconFlag.Accept);
	}

	public static bool IsNewBlock()
	{
		return GameUtility.HasBit(FriendUtil.NewIconMask, (int)FriendUtil.FriendNewIconFlag.Block);
	}

	/// <summary>
	/// True when any bit is present at all, for example a mask of 4 after only a block change.
	/// </summary>
	public static bool IsNewIcon()
	{
		return FriendUtil.NewIconMask != 0;
	}

	private enum FriendNewIconFlag
	{
		Friend = 1,
		Accept = 2,
		Block = 4
	}
}
