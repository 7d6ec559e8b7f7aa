using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using QuavaRen;

/// <summary>
/// The victory panel (UI /Common/VictoryPopup/VictoryPanel). Each OnEnter* fills
/// VictoryStateManager's victory info from a result, opens the frames for it and plays their
/// effects one after another; a click on the panel while they play skips to the end.
/// </summary>
public class VictoryManager : MonoBehaviour
{
	/// <summary>
	/// The frames of a chapter, pass or raid victory.
	/// </summary>
	[Serializable]
	public class CBasicFrame
	{
		public GameObject					Root;
		public VictoryBasicTitleFrame		TitleFrame;
		public VictoryBasicLevelFrame		LevelFrame;
		public VictoryBasicRecordFrame		RecordFrame;
		public VictoryBasicRewardFrame		RewardFrame;
		public VictoryBasicButtonFrame		ButtonFrame;
	}

	/// <summary>
	/// The frames of a challenge tower stage cleared.
	/// </summary>
	[Serializable]
	public class CChallengeFrame
	{
		public GameObject						Root;
		public VictoryChallengeRewardItem		RewardItem;
		public VictoryChallengeNextInfoFrame	NextInfoFrame;
		public VictoryChallengeButtonFrame		ButtonFrame;
	}

	public CBasicFrame				BasicFrame;
	public CChallengeFrame			ChallengeFrame;

	private Coroutine				CorEffectPlay;

	private CBasicVictoryInfo VictoryInfo
	{
		get { return MonoSingletonWithCreate<VictoryStateManager>.Instance.BasicVictroyInfo; }
	}

	/// <summary>
	/// A scenario chapter cleared.
	/// </summary>
	public void OnEnterChapter(CRewardChapter reward)
	{
		CBasicVictoryInfo info = new CBasicVictoryInfo();
		info.VictoryType = CBasicVictoryInfo.eVictoryType.Chapter;
		if (reward != null)
		{
			info.EpisodeID = reward.m_episodeID;
			info.ChapterID = reward.m_chapterID;
			info.StarResult = reward.m_star_result;
			info.PlayTime = reward.m_playTime;
			info.RewardExp = reward.m_reward_Exp;
			info.RewardGold = reward.m_reward_Gold;
			info.PlayGold = reward.m_play_Gold;
			info.RewardItemList = reward.m_reward_ItemList;
			info.FirstRewardListData = reward.m_first_reward_list;
		}
		SetBasicVictory(info);
	}

	/// <summary>
	/// Chapters passed at once (the battle pass): their rewards are summed.
	/// </summary>
	public void OnEnterPass(List<CRewardChapter> rewards)
	{
		CBasicVictoryInfo info = new CBasicVictoryInfo();
		info.VictoryType = CBasicVictoryInfo.eVictoryType.Pass;
		info.RewardItemList = new List<CItemInfo>();
		if (rewards != null)
		{
			for (int i = 0; i < rewards.Count; ++i)
			{
				CRewardChapter reward = rewards[i];
				if (reward == null)
					continue;
				if (i == 0)
				{
					info.EpisodeID = reward.m_episodeID;
					info.ChapterID = reward.m_chapterID;
				}
				info.StarResult = Mathf.Max(info.StarResult, reward.m_star_result);
				info.RewardExp += reward.m_reward_Exp;
				info.RewardGold += reward.m_reward_Gold;
				info.PlayGold += reward.m_play_Gold;
				if (reward.m_reward_ItemList != null)
					info.RewardItemList.AddRange(reward.m_reward_ItemList);
			}
		}
		SetBasicVictory(info);
	}

	/// <summary>
	/// A raid won. The raid's play time comes in seconds.
	/// </summary>
	public void OnEnterRaid(CRewardRaid reward)
	{
		CBasicVictoryInfo info = new CBasicVictoryInfo();
		info.VictoryType = CBasicVictoryInfo.eVictoryType.Raid;
		if (reward != null)
		{
			info.StarResult = reward.m_star_result;
			info.PlayTime = reward.m_playTime * 100;
			info.RewardExp = reward.m_reward_Exp;
			info.RewardGold = reward.m_reward_Gold;
			info.PlayGold = reward.m_play_Gold;
			info.RewardItemList = reward.m_reward_ItemList;
			info.RewardCardList = reward.m_reward_CardList;
			info.RaidRewardItemList = reward.m_reward_ItemList;
		}
		SetBasicVictory(info);
	}

	/// <summary>
	/// A challenge tower stage cleared: the stage's reward, the next floor and the tower buttons.
	/// </summary>
	public void OnEnterChallenge()
	{
		CBasicVictoryInfo info = new CBasicVictoryInfo();
		info.VictoryType = CBasicVictoryInfo.eVictoryType.Challenge;
		MonoSingletonWithCreate<VictoryStateManager>.Instance.BasicVictroyInfo = info;

		SetActiveRoot(BasicFrame != null ? BasicFrame.Root : null, false);
		SetActiveRoot(ChallengeFrame != null ? ChallengeFrame.Root : null, true);
		if (ChallengeFrame == null)
			return;

		if (ChallengeFrame.RewardItem != null)
		{
			Table_TOWER_OF_CHALLENGE tower = TableManager.Get<Table_TOWER_OF_CHALLENGE>(Singleton<VData>.Instance.ChallengeTower.ChallengeTowerIndex);
			int stage = Singleton<VData>.Instance.ChallengeTower.GetCurrentLevelStage() - 1;
			if (tower != null && GameUtility.OutOfRange(stage, tower.stage_List) == false && tower.stage_List[stage] != null)
				ChallengeFrame.RewardItem.OnEnter(TableManager.Get<Table_TOWER_OF_CHALLENGE_STAGE>(tower.stage_List[stage].index));
		}
		if (ChallengeFrame.NextInfoFrame != null)
			ChallengeFrame.NextInfoFrame.OnEnter();
		if (ChallengeFrame.ButtonFrame != null)
			ChallengeFrame.ButtonFrame.OnEnter(MonoSingleton<GameUIManger>.IsValid() ? MonoSingleton<GameUIManger>.Instance.FrameChllengeTowerContinuous : null);

		PlayEffect(CorChallengeEffect());
	}

	private void SetBasicVictory(CBasicVictoryInfo info)
	{
		MonoSingletonWithCreate<VictoryStateManager>.Instance.BasicVictroyInfo = info;

		SetActiveRoot(ChallengeFrame != null ? ChallengeFrame.Root : null, false);
		SetActiveRoot(BasicFrame != null ? BasicFrame.Root : null, true);
		if (BasicFrame == null)
			return;

		if (BasicFrame.TitleFrame != null)
			BasicFrame.TitleFrame.OnEnter();
		if (BasicFrame.LevelFrame != null)
			BasicFrame.LevelFrame.OnEnter();
		if (BasicFrame.RecordFrame != null)
			BasicFrame.RecordFrame.OnEnter();
		if (BasicFrame.RewardFrame != null)
			BasicFrame.RewardFrame.OnEnter();
		if (BasicFrame.ButtonFrame != null)
			BasicFrame.ButtonFrame.OnEnter();

		PlayEffect(CorBasicEffect());
	}

	private void SetActiveRoot(GameObject root, bool active)
	{
		if (root != null)
			root.SetActive(active);
	}

	private void PlayEffect(IEnumerator effect)
	{
		if (CorEffectPlay != null)
			StopCoroutine(CorEffectPlay);
		MonoSingletonWithCreate<VictoryStateManager>.Instance.IsCompleteEffect = false;
		CorEffectPlay = StartCoroutine(effect);
	}

	private IEnumerator CorBasicEffect()
	{
		if (BasicFrame.TitleFrame != null)
			yield return StartCoroutine(BasicFrame.TitleFrame.CorEffect());
		if (BasicFrame.LevelFrame != null)
			yield return StartCoroutine(BasicFrame.LevelFrame.CorEffect());
		if (BasicFrame.RecordFrame != null)
			yield return StartCoroutine(BasicFrame.RecordFrame.CorEffect());
		if (BasicFrame.RewardFrame != null)
			yield return StartCoroutine(BasicFrame.RewardFrame.CorEffect());
		if (BasicFrame.ButtonFrame != null)
			yield return StartCoroutine(BasicFrame.ButtonFrame.CorEffect());

		CorEffectPlay = null;
		OnEffectEnd();
	}

	private IEnumerator CorChallengeEffect()
	{
		if (ChallengeFrame.RewardItem != null)
			yield return StartCoroutine(ChallengeFrame.RewardItem.CorEffect());
		if (ChallengeFrame.NextInfoFrame != null)
			yield return StartCoroutine(ChallengeFrame.NextInfoFrame.CorEffect());
		if (ChallengeFrame.ButtonFrame != null)
			yield return StartCoroutine(ChallengeFrame.ButtonFrame.CorEffect());

		CorEffectPlay = null;
		OnEffectEnd();
	}

	/// <summary>
	/// The pass popup may close only now; then a reward that raised the hero's level opens the
	/// level-up popup with the EXP gained.
	/// </summary>
	private void OnEffectEnd()
	{
		MonoSingletonWithCreate<VictoryStateManager>.Instance.IsCompleteEffect = true;

		if (VictoryInfo.VictoryType == CBasicVictoryInfo.eVictoryType.Pass)
			UIStateManager.SendEventMessage("OnPassPopopEffectEnd");

		PlayerData player = Singleton<VData>.Instance.Player;
		if (TableHelper.GetLevelByExp(player.pClass, player.exp - VictoryInfo.RewardExp) < TableHelper.GetLevelByExp(player.pClass, player.exp))
			UIStateManager.SendEventMessage("OpenLevelUpPopup", (long)VictoryInfo.RewardExp);
	}

	/// <summary>
	/// Skips the effects still playing: every frame shows its end state at once.
	/// </summary>
	public void OnCompleteEffect()
	{
		if (CorEffectPlay == null)
			return;

		// The frames' effect steps run on this panel, so this stops them all.
		StopAllCoroutines();
		CorEffectPlay = null;

		if (VictoryInfo.VictoryType == CBasicVictoryInfo.eVictoryType.Challenge)
		{
			if (ChallengeFrame.RewardItem != null)
				ChallengeFrame.RewardItem.OnCompleteEffect();
			if (ChallengeFrame.ButtonFrame != null)
				ChallengeFrame.ButtonFrame.OnCompleteEffect();
		}
		else
		{
			if (BasicFrame.TitleFrame != null)
				BasicFrame.TitleFrame.OnCompleteEffect();
			if (BasicFrame.LevelFrame != null)
				BasicFrame.LevelFrame.OnCompleteEffect();
			if (BasicFrame.RecordFrame != null)
				BasicFrame.RecordFrame.OnCompleteEffect();
			if (BasicFrame.RewardFrame != null)
				BasicFrame.RewardFrame.OnCompleteEffect();
			if (BasicFrame.ButtonFrame != null)
				BasicFrame.ButtonFrame.OnCompleteEffect();
		}

		OnEffectEnd();
	}

	void OnClick()
	{
		OnCompleteEffect();
	}
}
