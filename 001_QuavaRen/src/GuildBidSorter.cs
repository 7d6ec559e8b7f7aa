/*
 * Orders auction rankings ascending by m_rank, then by m_rank_grade when ranks tie. It returns
 * Keep (-1) when left goes first, Reverse (1) when right goes first, and Nothing (0) for equal
 * rank and grade; for example, ranks 1 and 2 give -1, keeping rank 1 ahead.
 */
using System.Collections;
using System.Collections.Generic;

class GuildBidSorter : IComparer<QuavaRen.CGuildAuctionRanking>
{
	public enum Direction
	{
		Reverse = 1,
		Keep = -1,
		Nothing = 0
	}
	
	public int Compare(QuavaRen.CGuildAuctionRanking left, QuavaRen.CGuildAuctionRanking right)
	{
		if (left.m_rank < right.m_rank)
		{
			return (int)Direction.Keep;
		}
		else if (left.m_rank > right.m_rank)
		{
			return (int)Direction.Reverse;
		}

		if (left.m_rank_grade < right.m_rank_grade)
		{
			return (int)Direction.Keep;
		}
		else if (left.m_rank_grade > right.m_rank_grade)
		{
			return (int)Direction.Reverse;
		}

		return (int)Direction.Nothing;
	}
}
