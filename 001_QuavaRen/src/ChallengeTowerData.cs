using System.Collections.Generic;
using UnityEngine;
using QuavaRen;

/// <summary>
/// The player's challenge tower progress as the server sends it: one CUserChallenge per tower level
/// (RES_ChallengeList) and the one being played (RES_ChallengeStageStart). A level's m_stage counts
/// the stages cleared, so the stage to play is the next one, at most the level's last stage.
/// </summary>
public class ChallengeTowerData
{
	public List<CUserChallenge> UserChallengeList = new List<CUserChallenge>();
	public int ChallengeTowerIndex;
	public bool IsContinuousStage;
	public int FreeChallengeCount;
	public int CheckMaxHp;
	public CRewardList RewardList;

	public void SetCUserChallengeList(List<CUserChallenge> userChallengeList)
	{
		UserChallengeList = userChallengeList ?? new List<CUserChallenge>();
	}

	/// <summary>
	/// Replaces (or adds) the level's entry and makes it the current level.
	/// </summary>
	public void SetCUserChallenge(CUserChallenge challenge)
	{
		if (challenge == null)
			return;

		int i = UserChallengeList.FindIndex(c => c != null && c.m_templateID == challenge.m_templateID);
		if (i >= 0)
			UserChallengeList[i] = challenge;
		else
			UserChallengeList.Add(challenge);

		ChallengeTowerIndex = challenge.m_templateID;
	}

	public CUserChallenge GetCUserChallenge()
	{
		return GetCUserChallenge(ChallengeTowerIndex);
	}

	private CUserChallenge GetCUserChallenge(int levelIndex)
	{
		return UserChallengeList.Find(c => c != null && c.m_templateID == levelIndex);
	}

	/// <summary>
	/// The stage to play on that level (1-based).
	/// </summary>
	public int GetLevelStage(int levelIndex)
	{
		CUserChallenge challenge = GetCUserChallenge(levelIndex);
		int stage = (challenge == null) ? 1 : challenge.m_stage + 1;
		int lastStage = GetLevelLastStage(levelIndex);
		if (lastStage > 0 && stage > lastStage)
			stage = lastStage;
		return stage;
	}

	public int GetCurrentLevelStage()
	{
		return GetLevelStage(ChallengeTowerIndex);
	}

	/// <summary>
	/// The stage after the current one, shown once the current one is cleared.
	/// </summary>
	public int GetNextLevelStage()
	{
		return GetCurrentLevelStage() + 1;
	}

	public int GetCurrentLevelLastStage()
	{
		return GetLevelLastStage(ChallengeTowerIndex);
	}

	private int GetLevelLastStage(int levelIndex)
	{
		Table_TOWER_OF_CHALLENGE table = TableManager.Get<Table_TOWER_OF_CHALLENGE>(levelIndex);
		return (table == null || table.stage_List == null) ? 0 : table.stage_List.Count;
	}

	/// <summary>
	/// The hero's HP kept on the current level between stages.
	/// </summary>
	public int GetCurrentLevelPlayerHP()
	{
		CUserChallenge challenge = GetCUserChallenge();
		return (challenge == null) ? 0 : challenge.m_heroHP;
	}

	private Table_TOWER_OF_CHALLENGE_STAGE GetCurrentLevelStageTable(int stageNumber)
	{
		Table_TOWER_OF_CHALLENGE table = TableManager.Get<Table_TOWER_OF_CHALLENGE>(ChallengeTowerIndex);
		if (table == null || table.stage_List == null || stageNumber < 1 || stageNumber > table.stage_List.Count || table.stage_List[stageNumber - 1] == null)
			return null;

		return TableManager.Get<Table_TOWER_OF_CHALLENGE_STAGE>(table.stage_List[stageNumber - 1].index);
	}

	/// <summary>
	/// The icon of the reward for that stage of the current level.
	/// </summary>
	public Texture GetCurrentRewardIcon(int stageNumber)
	{
		Table_TOWER_OF_CHALLENGE_STAGE stage = GetCurrentLevelStageTable(stageNumber);
		if (stage == null)
			return null;

		IconTextureManager icons = MonoSingletonWithCreate<IconTextureManager>.Instance;
		switch (stage.reward_Type)
		{
			case eREWARD_TYPE.GOLD:			return icons.GetTexture(IconTexGoodsType.Gold);
			case eREWARD_TYPE.CASH:			return icons.GetTexture(IconTexGoodsType.Jem);
			case eREWARD_TYPE.ACTION_POINT:	return icons.GetTexture(IconTexGoodsType.ActionPt);
			case eREWARD_TYPE.RANK_POINT:	return icons.GetTexture(IconTexGoodsType.RankPt);
		}

		if (stage.reward_Codename == null)
			return null;

		string iconName = null;
		switch (stage.reward_Type)
		{
			case eREWARD_TYPE.ITEM:
				Table_ITEM_INFO item = TableManager.Get<Table_ITEM_INFO>(stage.reward_Codename.index);
				iconName = (item == null) ? null : item.icon_Name_S;
				break;
			case eREWARD_TYPE.CARD_GACHA:
				Table_ITEM_CARD_GACHA_INFO cardGacha = TableManager.Get<Table_ITEM_CARD_GACHA_INFO>(stage.reward_Codename.index);
				iconName = (cardGacha == null) ? null : cardGacha.icon_Name;
				break;
			case eREWARD_TYPE.ITEM_GACHA:
				Table_ITEM_GACHA_INFO itemGacha = TableManager.Get<Table_ITEM_GACHA_INFO>(stage.reward_Codename.index);
				iconName = (itemGacha == null) ? null : itemGacha.icon_Name;
				break;
		}
		return string.IsNullOrEmpty(iconName) ? null : icons.GetTexture(IconTexCategory.Item, iconName);
	}

	/// <summary>
	/// The slot sprite behind that stage's reward icon: a card slot for cards, an item slot otherwise.
	/// </summary>
	public string GetCurrentRewardBgName(int stageNumber)
	{
		Table_TOWER_OF_CHALLENGE_STAGE stage = GetCurrentLevelStageTable(stageNumber);
		if (stage != null && stage.reward_Type == eREWARD_TYPE.CARD_GACHA)
			return "item_cardslot_001";
		return "slot_item_001";
	}
}
