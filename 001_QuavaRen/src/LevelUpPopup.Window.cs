using UnityEngine;

/// <summary>
/// The level-up window (view "UI" Common/LevelUpPopup/LevelUpPopup): the new level, each stat
/// before and after (LevelUpUtil, indexed by LevelUpStatType) and the reward slots. Its close
/// button sends "CloseLevelUpPopup".
/// </summary>
public class LevelUpPopup : MonoBehaviour
{
	public LevelUpTitleFrame TitleFrame;
	public LevelUpRewardFrame RewardFrame;

	/// <summary>
	/// ATK, DEF, HP, SP in LevelUpStatType order.
	/// </summary>
	public UILabel[] LabelPrevAbilitys;
	public UILabel[] LabelCurrentAbilitys;

	public void OnEnter()
	{
		if (TitleFrame != null)
		{
			TitleFrame.OnEnter();
			TitleFrame.StartCoroutine(TitleFrame.CorEffect());
		}

		for (int i = 0; i < LevelUpUtil.PrevAbilitys.Length; ++i)
		{
			if (LabelPrevAbilitys != null && i < LabelPrevAbilitys.Length && LabelPrevAbilitys[i] != null)
				LabelPrevAbilitys[i].text = LevelUpUtil.PrevAbilitys[i].ToString();
			if (LabelCurrentAbilitys != null && i < LabelCurrentAbilitys.Length && LabelCurrentAbilitys[i] != null)
				LabelCurrentAbilitys[i].text = LevelUpUtil.CurrentAbilitys[i].ToString();
		}

		if (RewardFrame != null)
		{
			RewardFrame.OnEnter();
			RewardFrame.StartCoroutine(RewardFrame.CorEffect());
		}
	}
}
