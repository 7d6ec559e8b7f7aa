/*
 * Shows the upgrade preview for one card: from the card and the chosen material cards, it works
 * out the level and experience the card would reach. It then fills the name, stat lines, star bars
 * and experience gauge from that result. Init stores both inputs and calls OnRenewal, which takes
 * the expected level and experience from GetExpectLevelAndExp and builds a preview card through
 * GetItemCardClone to read its stats. Init must be called again whenever the material list
 * changes, since nothing here refreshes on its own.
 */
using System.Collections.Generic;
using UnityEngine;

public class CardUpgradeInfoFrame : MonoBehaviour
{
	#region Object


	private ItemCard ItemCard;
	private List<ItemCard> ConsumeCards;

	public UILabel LblName;
	public UILabel LblStat_1;
	public UILabel LblStat_2;
	public UISprite SprStar;
	public UISprite SprStarExpect;
	public UISprite SprExp;
	public UISprite SprExpGain;
	public UILabel LblExp;
	public UIWidget WidgetTutorialGaugeAndLevel;


	#endregion
	#region Function : Call


	public void Init(ItemCard card, List<ItemCard> consumeCards)
	{
		ItemCard = card;
		ConsumeCards = consumeCards;
		OnRenewal();
	}


	#endregion
	private void OnRenewal()
	{
		// Index 0 is the expected level and index 1 is the experience left over inside that level.
		// MaxExp is the requirement of the expected level, so the gauge fractions below are
		// measured against it.
		int[] level_exp = GetExpectLevelAndExp();
		int MaxExp = TableHelper.GetCardMaxExp((int)this.ItemCard.GetTableData.rarity, level_exp[0]);
		ItemCard clone = GetItemCardClone(level_exp[0], level_exp[1]);

		LblName.text = ItemCard.Name;
		LblName.color = GetLblColorByGrade((int)ItemCard.GetTableData.rarity);
		LblStat_1.text = string.Format("{0}+{1}", clone.GetAbilityMain.OptionTitle, clone.GetAbilityMain.OptionValueStr);
		LblStat_2.text = clone.GetAbilityBonus != null
			? string.Format("[E5E5E5FF]{0}+{1}", clone.GetAbilityBonus.OptionTitle, clone.GetAbilityBonus.OptionValueStr)
			: string.Format("[DE1540FF]{0}", TableHelper.GetText(99912));

		// 별
		if (SprStar != null && SprStar.GetAtlasSprite() != null)
			SprStar.width = ItemCard.CardInfo.m_level * SprStar.GetAtlasSprite().width;
		// Each star bar repeats one atlas sprite width per level, so a 20-pixel star at level 3
		// gives a width of 60. The expect bar uses the level after the upgrade, and the other bar
		// uses the current level.
		if (SprStarExpect != null && SprStarExpect.GetAtlasSprite() != null)
			SprStarExpect.width = level_exp[0] * SprStarExpect.GetAtlasSprite().width;


		// 경험치
		if (level_exp[0] == 6)
		{
			SprExp.fillAmount = 0f;
			SprExpGain.fillAmount = 1f;
			LblExp.text = "MAX";
		}
		else if (ItemCard.CardInfo.m_level < level_exp[0] || ItemCard.CardInfo.m_exp < level_exp[1])
		{
			// This branch runs when the preview is ahead of the card's current state. Only the
			// gain bar is drawn, so 45 experience out of a 150 requirement gives a fill of 0.3 and
			// shows 30%.
			SprExp.fillAmount = 0f;
			SprExpGain.fillAmount = level_exp[0] == 6 ? 1f : level_exp[1] / (float)MaxExp;
			LblExp.text = string.Format("{0}%", Mathf.FloorToInt((level_exp[1] / (float)MaxExp) * 100));
		}
		else
		{
			SprExp.fillAmount = ItemCard.CardInfo.m_exp / (float)MaxExp;
			SprExpGain.fillAmount = 0f;
			LblExp.text = string.Format("{0}%", Mathf.FloorToInt((ItemCard.CardInfo.m_exp / (float)MaxExp) * 100));
		}
	}
	private int[] GetExpectLevelAndExp()
	{
		if (this.ItemCard == null) return null;


		// 목표 레벨 경험치 배열
		int[] level_exp = new int[2] { this.ItemCard.CardInfo.m_level, 0 };


		// 경험치 이벤트
		float expRate = 1f;
		// An active card experience event scales every material's experience by 1 plus EventValue.
		// For example, 0.5 gives a rate of 1.5, so a card worth 30 experience counts as 45 after
		// flooring.
		CmsEventInfo eventInfo = MonoSingletonWithCreateDontDestory<CmsEventManager>.Instance.GetEventInfo(eEVENT_TYPE.CARD_EXP_EVENT);
		if (eventInfo != null)
			expRate = 1f + eventInfo.EventValue;


		// 이 연산에서 card로 표기할경우 로드된 카드, consume로 표기할 경우 재료카드를 의미합니다.
		// 경험치가 들어온다면 level_exp 배열에 사전에 할당된 레벨과 경험치를 이용하여 목표 레벨 이상 쌓이게되는지를 검사한 후
		// level_exp을 넘겨주는 방식으로 동작하며 레벨업시 소비 카드의 경험치를 계산해서 넘겨주는 역할은 GetExpectLevelAndExp()이 합니다.

		// 카드의 현재 총 경험치
		int totalExp = this.ItemCard.CardInfo.m_exp;
		// Turns level plus in-level experience into one running total by adding the requirement of
		// every level below the current one. A level 1 card adds nothing here.
		for (int i = 1; i < this.ItemCard.CardInfo.m_level; i++)
		{
			// 로드된 카드의 레벨이 작을 경우 현재 레벨에 도달하기 위한 경험치를 계산해줍니다
			totalExp += TableHelper.GetCardMaxExp((int)this.ItemCard.GetTableData.rarity, i);
		}
		for (int i = 0; i < ConsumeCards.Count; i++)
		{
			// 쌓인경험치와 consume에 들어온 경험치를 더해줍니다.
			totalExp += Mathf.FloorToInt(ConsumeCards[i].IngredientExp * expRate);
		}

		// 최종 예상 레벨 업데이트
		// 조건 1레벨부터 해당 레벨의 최대경험치랑 비교, 쌓인 경험치가 넘칠경우 루프 시작
		level_exp[0] = 1;
		level_exp[1] = totalExp;
		// Walks up from level 1, paying each level's requirement while the total covers it. With
		// requirements of 100 and 200, a total of 350 ends at level 3 with 50 left. At level 6 the
		// walk stops, and any surplus stays in index 1.
		for (int i = 1; i < 6; i++)
		{
			if (level_exp[1] >= TableHelper.GetCardMaxExp((int)this.ItemCard.GetTableData.rarity, i))
			{
				level_exp[0] = level_exp[0] + 1;
				level_exp[1] = level_exp[1] - TableHelper.GetCardMaxExp((int)this.ItemCard.GetTableData.rarity, i);
				if (level_exp[0] >= 6)
					break;
			}
			else
			{
				break;
			}
		}

		return level_exp;
	}
	/// <summary>
	/// Builds a separate card that copies the template, unique ID and lock state and takes the
	/// given level and experience. At level 6 the bonus ability comes from the first entry of the
	/// bonus random list of the card's option; otherwise the current bonus is kept.
	/// </summary>
	private ItemCard GetItemCardClone(int level, int exp)
	{
		QuavaRen.CCardInfo cardInfo = new QuavaRen.CCardInfo();
		cardInfo.m_templateID = this.ItemCard.CardInfo.m_templateID;
		cardInfo.m_uniqueID = this.ItemCard.CardInfo.m_uniqueID;
		cardInfo.m_level = level;
		cardInfo.m_exp = exp;
		cardInfo.m_isLock = this.ItemCard.CardInfo.m_isLock;
		if (level == 6)
		{
			Table_ITEM_CARD_OPTION optionData = TableManager.Get<Table_ITEM_CARD_OPTION>(this.ItemCard.GetTableData.card_Option.index);
			Table_ITEM_ABILITY_RANDOM randomData = TableManager.Get<Table_ITEM_ABILITY_RANDOM>(optionData.bonus_Option.index);
			Table_OPTION itemAbility = TableManager.Get<Table_OPTION>(randomData.ability_List[0].item_Ability.index);

			cardInfo.m_bonus_ability = itemAbility.index;
		}
		else
		{
			cardInfo.m_bonus_ability = this.ItemCard.CardInfo.m_bonus_ability;
		}

		return new ItemCard(cardInfo);
	}
	/// <summary>
	/// Maps rarity 2 to 6 to their own label colors, and any other value falls back to gray.
	/// </summary>
	private Color GetLblColorByGrade(int grade)
	{
		switch (grade)
		{
			case 2: return new Color32(136, 207, 78, 255);
			case 3: return new Color32(70, 154, 214, 255);
			case 4: return new Color32(166, 101, 216, 255);
			case 5: return new Color32(213, 56, 52, 255);
			case 6: return new Color32(255, 193, 84, 255);
			default: return new Color32(184, 190, 191, 255);
		}
	}
}
