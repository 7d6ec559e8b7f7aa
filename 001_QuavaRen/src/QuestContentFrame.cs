/*
 * Shows the details of the quest currently selected in QuestStateManager: title and description
 * strings, an NPC portrait, a reward icon and a reward status label. OnEnter copies the selected
 * quest and episode table rows and then refreshes each part in turn. OnQuastRewardClick sends a
 * reward request to the server when the quest is done. Otherwise it closes the popup and steers
 * the map UI to the quest's chapter.
 */
using UnityEngine;
using System;
using Nettention.Proud;

public class QuestContentFrame : MonoBehaviour
{
	/// <summary>
	/// Copied from QuestStateManager on each OnEnter, and read by every Renewal step, so OnEnter
	/// must run before any of them.
	/// </summary>
	private Table_QUEST TableQuestData;
	private Table_MAP_EPISODE TableMapEpisodeData;

	public UILabel LabelTitle;
	public UILabel LabelDesc;
	public UITexture TextureNPC;
	public float ScrollMoveSpeed;
	public IconSlot IconSlot;
	public UISprite SpriteRewardOff;
	public UILabel LabelReward;
	//------------------------------------------------------------------------------
	// MonoBehaviour
	//------------------------------------------------------------------------------
	public void OnEnter()
	{
		TableQuestData = QuestStateManager.Instance.TableQuestData;
		TableMapEpisodeData = QuestStateManager.Instance.TableMapEpisodeData;
		Renewal();
	}

	//------------------------------------------------------------------------------
	// Private
	//------------------------------------------------------------------------------
	private void Renewal()
	{
		RenewalTitle();
		RenewalCharacter();
		RenewalSlot();
		RenewalReward();
	}	

	private void RenewalTitle()
	{
		// Title and description text come from the quest string table, using the indexes stored in
		// the quest row.
		LabelTitle.text = TableManager.Get<Table_QUEST_STRING>(TableQuestData.quest_Title.index).text;
		LabelDesc.text = TableManager.Get<Table_QUEST_STRING>(TableQuestData.quest_Description2.index).text;;
	}

	private void RenewalCharacter()
	{
		TextureNPC.mainTexture = IconTextureManager.Instance.GetTexture(IconTexCategory.Npc, TableQuestData.icon_Name);
	}

	private void RenewalSlot()
	{
		// Each reward type maps to its own IconSlotInfo builder. For item and gacha types the
		// reward codename index is resolved first, and a missing row is logged and leaves the slot
		// unchanged. A reward type not listed here also leaves the slot unchanged.
		if(TableQuestData.reward_Type == eREWARD_TYPE.GOLD)
		{
			this.IconSlot.SetIconSlot(IconSlotInfo.GetGoldInfo(TableQuestData.reward_Count, false));
		}
		else if(TableQuestData.reward_Type == eREWARD_TYPE.CASH)
		{
			this.IconSlot.SetIconSlot(IconSlotInfo.GetCashInfo(TableQuestData.reward_Count, false));
		}
		else if(TableQuestData.reward_Type == eREWARD_TYPE.ACTION_POINT)
		{
			this.IconSlot.SetIconSlot(IconSlotInfo.GetActionPointInfo(TableQuestData.reward_Count, false));
		}
		else if(TableQuestData.reward_Type == eREWARD_TYPE.RANK_POINT)
		{
			this.IconSlot.SetIconSlot(IconSlotInfo.GetRankPointInfo(TableQuestData.reward_Count, false));
		}
		else if(TableQuestData.reward_Type == eREWARD_TYPE.ITEM)
		{
			Table_ITEM_INFO tableItemInfo = TableManager.Get<Table_ITEM_INFO>(TableQuestData.reward_Codename.index);
			if (tableItemInfo == null)
			{
				Debug.LogError("Table_ITEM_INFO Is Null // Index : " + TableQuestData.reward_Codename.index);
				return;
			}
			
			this.IconSlot.SetIconSlot(IconSlotInfo.GetItemInfo(tableItemInfo, TableQuestData.reward_Count, false));
		}
		else if(TableQuestData.reward_Type == eREWARD_TYPE.ITEM_GACHA)
		{
			Table_ITEM_GACHA_INFO tableItemGachaInfo = TableManager.Get<Table_ITEM_GACHA_INFO>(TableQuestData.reward_Codename.index);
			if (tableItemGachaInfo == null)
			{
				Debug.LogError("Table_ITEM_GACHA_INFO Is Null // Index : " + TableQuestData.reward_Codename.index);
				return;
			}

			// Item gacha has no dedicated builder here, so the slot info is built directly from
			// the gacha row's icon name with an Etc background.
			this.IconSlot.SetIconSlot(
				new IconSlotInfo(IconTexCategory.Item, tableItemGachaInfo.icon_Name, string.Empty, IconBackgroundType.Etc, TableQuestData.reward_Count, false));
		}
		else if(TableQuestData.reward_Type == eREWARD_TYPE.CARD_GACHA)
		{
			Table_ITEM_CARD_GACHA_INFO tableItemCardGachaInfo = TableManager.Get<Table_ITEM_CARD_GACHA_INFO>(TableQuestData.reward_Codename.index);
			if (tableItemCardGachaInfo == null)
			{
				Debug.LogError("Table_ITEM_CARD_GACHA Is Null // Index : " + TableQuestData.reward_Codename.index);
				return;
			}
			this.IconSlot.SetIconSlot(IconSlotInfo.GetCardInfo(tableItemCardGachaInfo, TableQuestData.reward_Count, string.Empty, false));
		}
	}

	private void RenewalReward()
	{
		// Starts from the default of sprite shown and text 59005. The branches below override it,
		// checking quest state first and the quest condition after that.
		SpriteRewardOff.cachedGameObject.SetActive(true);
		LabelReward.text = TableHelper.GetText(59005);
		//보상 표시: 완료가 가능한 상태일 때만 "퀘스트 보상" 글씨에서 스프라이트 삭제하면 됩니다.
		if(QuestStateManager.Instance.NeoQuestSelectData.m_questState == QuavaRen.UserQuestState.DONE)
		{
			SpriteRewardOff.cachedGameObject.SetActive(false);
			LabelReward.text = TableHelper.GetText(59005);
		}
		//보상 받음: 완료하고 보상을 받았다면 "퀘스트 보상" 글씨 옆의 "받음" 스프라이트가 활성화되게 하면 됩니다.
		else if(QuestStateManager.Instance.NeoQuestSelectData.m_questState == QuavaRen.UserQuestState.REWARDED)
		{
			SpriteRewardOff.cachedGameObject.SetActive(true);
			LabelReward.text = TableHelper.GetText(59007);
		}
		//보상 없음: 특정 챕터 클리어가 조건이고, 연계하는 챕터가 있다면 "보상 없음" 글씨가 표시되게 처리하면 됩니다.
		else if(TableQuestData.quest_Conditon == eQUEST_CONDITON.CHAPTER_CLEAR &&
			TableQuestData.quest_Condition_Chapter_Codename != null)
		{
			// Reached only when the quest is neither done nor rewarded. A chapter-clear quest with
			// a linked chapter shows text 59006 and hides the sprite.
			SpriteRewardOff.cachedGameObject.SetActive(false);
			LabelReward.text = TableHelper.GetText(59006);
		}
		else if (TableQuestData.quest_Conditon == eQUEST_CONDITON.ANY_CHAPTER_CLEAR || TableQuestData.quest_Conditon == eQUEST_CONDITON.EPISODE_MONSTER_KILL)
		{
			// For any-chapter or monster-kill conditions, the 59006 label appears only when no
			// chapter codename is set; otherwise the defaults stay.
			if (TableQuestData.quest_Condition_Chapter_Codename == null)
			{
				SpriteRewardOff.cachedGameObject.SetActive(false);
				LabelReward.text = TableHelper.GetText(59006);
			}
		}
	}

	public void OnQuastRewardClick()
	{
		var curQuest = QuestStateManager.Instance.NeoQuestSelectData;
		// A missing selection is logged and nothing is sent.
		if (curQuest == null)
		{
			Debug.LogError("QuavaRen.CUserQuest Is Null");
			return;
		}	
		//UI 처리
			
			if (curQuest.m_questState == QuavaRen.UserQuestState.DONE)
			{
				// NetWork 처리
				NetworkManager.Instance.Battle.Proxy.REQ_RewardQuest(HostID.HostID_Server, RmiContext.ReliableSend,
					Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index, curQuest.m_templateID);
			}
			else
			{
				// Any state other than DONE closes the popup. Outside the chapter map town
				// sub-state, it first opens the world map and then the chapter map for the quest's
				// episode. In every case it then asks the UI to move to the quest's chapter.
				UIStateManager.SendEventMessage("ClosePopup");

				// 타운 화면이 아니라면 변경.
				bool isTownState = UIUtility.IsTownSubState(typeof(ChapterMapState));
				if (isTownState == false)
				{			
					UIStateManager.SendEventMessage("OpenWorldmap");
					UIStateManager.SendEventMessage("OpenChaptermap", curQuest.m_episodeID);
				}
				UIStateManager.SendEventMessage("MoveTargetChapter", curQuest);
			}
	}
}
