using System.Collections.Generic;
using QuavaRen;

/// <summary>
/// What the victory screen shows, filled by VictoryManager from the result the server sent. Play
/// time is in hundredths of a second.
/// </summary>
public class CBasicVictoryInfo
{
	public enum eVictoryType
	{
		None,
		Chapter,
		Pass,
		Raid,
		Challenge,
		Login,
	}

	public eVictoryType VictoryType = eVictoryType.None;

	public int EpisodeID;
	public int ChapterID;
	public int StarResult;
	public int PlayTime;

	public int RewardExp;
	public int RewardGold;
	public int PlayGold;

	public List<CItemInfo> RewardItemList;
	public List<CCardInfo> RewardCardList;

	/// <summary>
	/// The first-clear rewards of a chapter.
	/// </summary>
	public CRewardList FirstRewardListData;

	/// <summary>
	/// The items a raid rewarded.
	/// </summary>
	public List<CItemInfo> RaidRewardItemList;
}
