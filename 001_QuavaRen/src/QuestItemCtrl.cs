/*
 * Renders one row of the quest list for a CUserQuest. The row shows a title with a completed tag,
 * a description with count and max, a New marker, a reward icon, a progress bar, and reward and
 * selection states. OnEnter stores the row index and quest and looks up the quest's table row; a
 * missing row is logged and the row is left unrefreshed. A click sends the row index as an
 * OnQuestClick event. The selection highlight compares that same index with
 * QuestStateManager.SelectItemIndex.
 */
using UnityEngine;
using QuavaRen;

public class QuestItemCtrl : MonoBehaviour 
{
	/// <summary>
	/// Position in the list, used both for the selection check and as the click event payload.
	/// </summary>
	private int Index;
	private CUserQuest NeoQuestData;
	private Table_QUEST TableQuestData;

	public IconSlot IconSlot;
	public UILabel LabelTitle;
	public UILabel LabelDesc;
	public UISprite SpriteNew;
	public GameObject GoSelect;
	public GameObject GoRewardOff;
	public GameObject GoComplete;
	public UIProgressBar Progress;
	public UILabel LabelGauge;
	//------------------------------------------------------------------------------
	// MonoBehaviour
	//------------------------------------------------------------------------------
	public void OnEnter(int index, CUserQuest questData)
	{
		Index = index;
		NeoQuestData = questData;
		TableQuestData = TableManager.Get<Table_QUEST>(questData.m_templateID);
		if (TableQuestData == null)
		{
			Debug.LogError("TableQuestData Is Null // Index : " + questData.m_templateID);
			return;
		}
		Renewal();
	}

	//------------------------------------------------------------------------------
	// Private
	//------------------------------------------------------------------------------
	public void Renewal()
	{
		RenewalTitle();
		RenewalRenewal();
		RenewalProgress();
		RenewalState();
	}

	private void RenewalTitle()
	{
		// 타이틀 처리
		string titleText = string.Empty;

		// Only DONE and REWARDED quests get the parenthesized text 58007 after the title; other
		// states leave the suffix empty.
		switch(NeoQuestData.m_questState)
		{
			case UserQuestState.DONE:
			case UserQuestState.REWARDED:
				titleText = string.Format("({0})", TableHelper.GetText(58007));
				break;
		}

		// NGUI color tags color the title and the suffix separately.
		LabelTitle.text = string.Format("[FFC154FF]{0}   [F8E7CCFF]{1}",
			TableManager.Get<Table_QUEST_STRING>(TableQuestData.quest_Title.index).text, titleText);

		// 설명 처리
		LabelDesc.text = string.Format("{0} ({1}/{2})",
			TableManager.Get<Table_QUEST_STRING>(TableQuestData.quest_Description1.index).text, NeoQuestData.m_questCount, NeoQuestData.m_questMax);

		// New 처리
		bool isNewQest = false;
		// A quest missing from QuestNewDic counts as not new; a present key uses its stored flag.
		if (Singleton<VData>.Instance.EpisodeMng.EpisodeAchievementEvent.QuestNewDic.ContainsKey(NeoQuestData.m_templateID))
		{
			isNewQest = Singleton<VData>.Instance.EpisodeMng.EpisodeAchievementEvent.QuestNewDic[NeoQuestData.m_templateID];
		}

		// The marker is placed 30 units past the title's printed width, so it follows the rendered
		// title length.
		if (isNewQest)
			SpriteNew.cachedTransform.localPosition = new Vector3 (LabelTitle.printedSize.x + 30 , 0, 0);
		SpriteNew.gameObject.SetActive(isNewQest);
	}

	private void RenewalRenewal()
	{
		// Reward icon selection mirrors QuestContentFrame but passes true instead of false as the
		// last argument. Missing table rows for item or gacha rewards are logged and leave the
		// slot as it was.
		if (TableQuestData.reward_Type == eREWARD_TYPE.GOLD)
			this.IconSlot.SetIconSlot(IconSlotInfo.GetGoldInfo(TableQuestData.reward_Count, true));
		else if (TableQuestData.reward_Type == eREWARD_TYPE.CASH)
			this.IconSlot.SetIconSlot(IconSlotInfo.GetCashInfo(TableQuestData.reward_Count, true));
		else if (TableQuestData.reward_Type == eREWARD_TYPE.ACTION_POINT)
			this.IconSlot.SetIconSlot(IconSlotInfo.GetActionPointInfo(TableQuestData.reward_Count, true));
		else if (TableQuestData.reward_Type == eREWARD_TYPE.RANK_POINT)
			this.IconSlot.SetIconSlot(IconSlotInfo.GetRankPointInfo(TableQuestData.reward_Count, true));
		else if (TableQuestData.reward_Type == eREWARD_TYPE.ITEM)
		{
			Table_ITEM_INFO tableItemInfo = TableManager.Get<Table_ITEM_INFO>(TableQuestData.reward_Codename.index);
			if (tableItemInfo == null)
			{
				Debug.LogError("Table_ITEM_INFO Is Null // Index : " + TableQuestData.reward_Codename.index);
				return;
			}
			
			this.IconSlot.SetIconSlot(IconSlotInfo.GetItemInfo(tableItemInfo, TableQuestData.reward_Count, true));
		}
		else if (TableQuestData.reward_Type == eREWARD_TYPE.ITEM_GACHA)
		{
			Table_ITEM_GACHA_INFO tableItemGachaInfo = TableManager.Get<Table_ITEM_GACHA_INFO>(TableQuestData.reward_Codename.index);
			if (tableItemGachaInfo == null)
			{
				Debug.LogError("Table_ITEM_GACHA_INFO Is Null // Index : " + TableQuestData.reward_Codename.index);
				return;
			}

			this.IconSlot.SetIconSlot(
				new IconSlotInfo(IconTexCategory.Item, tableItemGachaInfo.icon_Name, string.Empty, IconBackgroundType.Etc, TableQuestData.reward_Count, true));
		}
		else if (TableQuestData.reward_Type == eREWARD_TYPE.CARD_GACHA)
		{
			Table_ITEM_CARD_GACHA_INFO tableItemCardGachaInfo = TableManager.Get<Table_ITEM_CARD_GACHA_INFO>(TableQuestData.reward_Codename.index);
			if (tableItemCardGachaInfo == null)
			{
				Debug.LogError("Table_ITEM_CARD_GACHA Is Null // Index : " + TableQuestData.reward_Codename.index);
				return;
			}
			this.IconSlot.SetIconSlot(IconSlotInfo.GetCardInfo(tableItemCardGachaInfo, TableQuestData.reward_Count, string.Empty, true));
		}
	}

	public void RenewalProgress()
	{
		// Both values are cast to float so the division is not an integer one; for example, count
		// 3 and max 5 give a bar value of 0.6 and the label "3 / 5".
		Progress.value = (float)NeoQuestData.m_questCount / (float) NeoQuestData.m_questMax;
		LabelGauge.text = string.Format("{0} / {1}", NeoQuestData.m_questCount, NeoQuestData.m_questMax);
	}

	private void RenewalState()
	{
		// The reward-off and complete objects both appear only for REWARDED, so a DONE quest shows
		// neither.
		GoRewardOff.SetActive(NeoQuestData.m_questState == UserQuestState.REWARDED);
		GoComplete.SetActive(NeoQuestData.m_questState == UserQuestState.REWARDED);
		GoSelect.SetActive(QuestStateManager.Instance.SelectItemIndex == Index);
	}

	//------------------------------------------------------------------------------
	// Public
	//------------------------------------------------------------------------------
	public void OnItemClick()
	{
		UIStateManager.SendEventMessage("OnQuestClick", Index);
	}
}
