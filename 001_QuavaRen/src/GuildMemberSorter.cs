using System.Collections;
using System.Collections.Generic;
using System;
using QuavaRen;

/// <summary>
/// Each sort type compares by one primary key, then falls back through the other keys in a fixed
/// order until one differs.
/// </summary>
public class GuildMemberSorter : IComparer<CGuildHeroInfo> 
{
	/// <summary>
	/// Values are returned as the Compare result: -1 puts left first, 1 puts right first.
	/// </summary>
	public enum Direction
	{
		Keep = 1,
		Reverse = -1,
		Nothing = 0
	}

	public GuildSortBoxType SortType = GuildSortBoxType.Recent;

	public GuildMemberSorter( GuildSortBoxType type ) 
	{
		SortType = type;
	}
	
	public int Compare( CGuildHeroInfo left, CGuildHeroInfo right ) 
	{
		Direction d = Direction.Nothing;

		// A SortType not listed here returns 0, so every pair compares equal.
		if ( SortType == GuildSortBoxType.Recent )
		{
			d = GetLastConnectOrder( left, right );
		}
		else if ( SortType == GuildSortBoxType.AccGold )
		{
			d = GetAccGoldrder( left, right );
		}
		else if ( SortType == GuildSortBoxType.CurGold )
		{
			d = GetCurGoldOrder( left, right );
		}
		else if ( SortType == GuildSortBoxType.Level )
		{
			d = GetLevelOrder( left, right );
		}
		else if ( SortType == GuildSortBoxType.Position )
		{
			d = GetPositionOrder( left, right );
		}

		return (int)d;
	}

	private Direction GetLastConnectOrder( CGuildHeroInfo left, CGuildHeroInfo right )
	{
		Direction d = GetDiffRecent( left, right );
		if ( d != Direction.Nothing )
			return d;

		d = GetDiffLogout( left, right );
		if ( d != Direction.Nothing )
			return d;

		d = GetDiffLevel( left, right );
		if ( d != Direction.Nothing )
			return d;

		d = GetDiffPosition( left, right );
		if ( d != Direction.Nothing )
			return d;

		d = GetDiffAccGold( left, right );
		if ( d != Direction.Nothing )
			return d;

		d = GetDiffCurGold( left, right );
		if ( d != Direction.Nothing )
			return d;

		return d;
	}

	private Direction GetAccGoldrder( CGuildHeroInfo left, CGuildHeroInfo right )
	{
		Direction d = GetDiffAccGold( left, right );
		if ( d != Direction.Nothing )
			return d;

		d = GetDiffCurGold( left, right );
		if ( d != Direction.Nothing )
			return d;

		d = GetDiffRecent( left, right );
		if ( d != Direction.Nothing )
			return d;

		d = GetDiffLogout( left, right );
		if ( d != Direction.Nothing )
			return d;

		d = GetDiffLevel( left, right );
		if ( d != Direction.Nothing )
			return d;

		d = GetDiffPosition( left, right );
		if ( d != Direction.Nothing )
			return d;

		return d;
	}

	private Direction GetCurGoldOrder( CGuildHeroInfo left, CGuildHeroInfo right )
	{
		Direction d = GetDiffCurGold( left, right );
		if ( d != Direction.Nothing )
			return d;

		d = GetDiffAccGold( left, right );
		if ( d != Direction.Nothing )
			return d;

		d = GetDiffRecent( left, right );
		if ( d != Direction.Nothing )
			return d;

		d = GetDiffLogout( left, right );
		if ( d != Direction.Nothing )
			return d;

		d = GetDiffLevel( left, right );
		if ( d != Direction.Nothing )
			return d;

		d = GetDiffPosition( left, right );
		if ( d != Direction.Nothing )
			return d;

		return d;
	}

	private Direction GetLevelOrder( CGuildHeroInfo left, CGuildHeroInfo right )
	{
		Direction d = GetDiffLevel( left, right );
		if ( d != Direction.Nothing )
			return d;

		d = GetDiffRecent( left, right );
		if ( d != Direction.Nothing )
			return d;

		d = GetDiffLogout( left, right );
		if ( d != Direction.Nothing )
			return d;

		d = GetDiffPosition( left, right );
		if ( d != Direction.Nothing )
			return d;

		d = GetDiffAccGold( left, right );
		if ( d != Direction.Nothing )
			return d;

		d = GetDiffCurGold( left, right );
		if ( d != Direction.Nothing )
			return d;

		return d;
	}

	private Direction GetPositionOrder( CGuildHeroInfo left, CGuildHeroInfo right )
	{
		Direction d = GetDiffPosition( left, right );
		if ( d != Direction.Nothing )
			return d;

		d = GetDiffRecent( left, right );
		if ( d != Direction.Nothing )
			return d;

		d = GetDiffLogout( left, right );
		if ( d != Direction.Nothing )
			return d;

		d = GetDiffLevel( left, right );
		if ( d != Direction.Nothing )
			return d;

		d = GetDiffAccGold( left, right );
		if ( d != Direction.Nothing )
			return d;

		d = GetDiffCurGold( left, right );
		if ( d != Direction.Nothing )
			return d;

		return d;
	}

	private Direction GetDiffRecent( CGuildHeroInfo left, CGuildHeroInfo right )
	{
		// Connected members sort first: with left connected and right not, false.CompareTo(true)
		// is -1.
		return (Direction)right.m_doConnected.CompareTo( left.m_doConnected );
	}

	/// <summary>
	/// When both are offline, the smaller passed logout time sorts first, so the most recently seen
	/// member leads.
	/// </summary>
	private Direction GetDiffLogout( CGuildHeroInfo left, CGuildHeroInfo right )
	{
		if ( left.m_doConnected == false && right.m_doConnected == false )
		{
			int low = MonoSingletonWithCreate<GuildStateManager>.Instance.GetPassedLogoutTime( left.m_heroIndex, left.m_lastLogoutPassedSec );
			int rhigh = MonoSingletonWithCreate<GuildStateManager>.Instance.GetPassedLogoutTime( right.m_heroIndex, right.m_lastLogoutPassedSec );
			return (Direction)low.CompareTo( rhigh );
		}

		return (Direction)right.m_doConnected.CompareTo( left.m_doConnected );
	}

	private Direction GetDiffLevel( CGuildHeroInfo left, CGuildHeroInfo right )
	{
		// Higher level first: levels 30 and 25 give 25.CompareTo(30) = -1, so 30 leads.
		return (Direction)right.m_level.CompareTo( left.m_level );
	}

	private Direction GetDiffPosition( CGuildHeroInfo left, CGuildHeroInfo right )
	{
		// A higher m_guildGrade value sorts first.
		return (Direction)right.m_guildGrade.CompareTo( left.m_guildGrade );
	}

	private Direction GetDiffAccGold( CGuildHeroInfo left, CGuildHeroInfo right )
	{
		// A larger total donation sorts first.
		return (Direction)right.m_totalDonate.CompareTo( left.m_totalDonate );
	}

	private Direction GetDiffCurGold( CGuildHeroInfo left, CGuildHeroInfo right )
	{
		// A larger weekly donation sorts first.
		return (Direction)right.m_weekDonate.CompareTo( left.m_weekDonate );
	}
}
