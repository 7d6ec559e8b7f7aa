// Game server stand-in: the scenario chapters' rules the answers need (stars of a clear).
using System;

namespace GameServer
{
	public partial class BattleService
	{
		/// <summary>
		/// The stars of a clear after the seconds played: three within the chapter's clear_Time plus
		/// rank 3's clear_Rank_Time_Over (hundredths of a second), two within rank 2's, else one, as
		/// the dungeon's star bar counts them down.
		/// </summary>
		int ClearStars(int chapterID, double seconds)
		{
			int clearTime = State.Tables.GetInt("Table_MAP_CHAPTER", chapterID, "clear_Time", 0);
			for (int rank = 3; rank > 1; --rank)
				if (seconds < (clearTime + State.Tables.GetInt("Table_MAP_CLEAR_RANK", rank, "clear_Rank_Time_Over", 0)) * 0.01)
					return rank;
			return 1;
		}
	}
}
