/*
 * Shows the progress quest of the selected episode, taken from QuestStateManager's
 * NeoQuestTotalData. It draws a progress bar, a count label, the reward icon and the reward button
 * state, and sends the reward request when clicked. OnEnter must run first, because it fills the
 * quest data and both table rows that every Renewal method reads.
 */
using UnityEngine;
using Nettention.Proud;

public class QuestStateFrame : MonoBehaviour 
{
	private Table_MAP_EPISODE TableMapEpisodeData = null;
	private Table_QUEST TableQuestData = null;
	private QuavaRen.CUserQuest NeoQuestData = null;
	private QuavaRen.CUserQuest NeoQuestTotalData = null;

	public IconSlot IconSlot = null;
	public UIProgressBar Progress = null;
	public UILabel LabelReward = null;
	public UILabel LabelProgress = null;
	public UILabel LabelDesc = null;
	public GameObject GoRewardOff = null;
	public void OnEnter()
	{
		NeoQuestData = MonoSingletonWithCreate<QuestStateManager>.Instance.NeoQuestTotalData;
		TableQuestData = TableManager.Get<Table_QUEST>(NeoQuestData.m_templateID);
		TableMapEpisodeData = MonoSingletonWithCreate<QuestStateManager>.Instance.TableMapEpisodeData;

		this.Renewal();
	}
	public void Renewal()
	{
		this.RenewalProgress();
		this.RenewalSlot();
		this.RenewalButton();
	}
	public void RenewalProgress()
	{
		// The fraction is count over max as floats. A count of 3 and a max of 10 give 0.3 on the
		// bar and "3 / 10" on the label.
		this.Progress.value = (float)NeoQuestData.m_questCount / (float)NeoQuestData.m_questMax;
		// The description template 58008 is filled with the episode's name text.
		LabelDesc.text = string.Format(TableHelper.GetText(58008), TableHelper.GetText(TableMapEpisodeData.episode_String.index));
		LabelProgress.text = string.Format("{0} / {1}", NeoQuestData.m_questCount, NeoQuestData.m_questMax);
	}
	public void RenewalSlot()
	{
		// The icon builder is chosen by reward type, and a type not listed here leaves the slot as
		// it was.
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
			// Item and gacha rewards need their own table row. When that row is missing, the error
			// is logged and the slot keeps its previous icon.
			var tableItemInfo = TableManager.Get<Table_ITEM_INFO>(TableQuestData.reward_Codename.index);
			if(tableItemInfo == null)
			{
				Debug.LogError("Table_ITEM_INFO Is Null // Index : " + TableQuestData.reward_Codename.index); 
				return;
			}
			this.IconSlot.SetIconSlot(IconSlotInfo.GetItemInfo(tableItemInfo, TableQuestData.reward_Count, false));
		}
		else if(TableQuestData.reward_Type == eREWARD_TYPE.ITEM_GACHA)
		{
			var tableItemGachaInfo = TableManager.Get<Table_ITEM_GACHA_INFO>(TableQuestData.reward_Codename.index);
			if(tableItemGachaInfo == null)
			{
				Debug.LogError("Table_ITEM_GACHA_INFO Is Null // Index : " + TableQuestData.reward_Codename.index); 
				return;
			}
			this.IconSlot.SetIconSlot(new IconSlotInfo(IconTexCategory.Item, tableItemGachaInfo.icon_Name, string.Empty, IconBackgroundType.Etc, TableQuestData.reward_Count, false));
		}
		else if(TableQuestData.reward_Type == eREWARD_TYPE.CARD_GACHA)
		{
			var tableCardGachaInfo = TableManager.Get<Table_ITEM_CARD_GACHA_INFO>(TableQuestData.reward_Codename.index);
			if(tableCardGachaInfo == null)
			{
				Debug.LogError("Table_ITEM_CARD_GACHA Is Null // Index : " + TableQuestData.reward_Codename.index); 
				return;
			}

       		this.IconSlot.SetIconSlot(IconSlotInfo.GetCardInfo(tableCardGachaInfo, TableQuestData.reward_Count, string.Empty, false));
		}
	}
	public void RenewalButton()
	{
		// Only DONE hides GoRewardOff. REWARDED switches the label to 59007, and any other state
		// keeps label 59005 with GoRewardOff shown.
		if(NeoQuestData.m_questState == QuavaRen.UserQuestState.DONE)
		{
			LabelReward.text = TableHelper.GetText(59005);
			GoRewardOff.SetActive(false);
		}
		else if(NeoQuestData.m_questState == QuavaRen.UserQuestState.REWARDED)
		{
			LabelReward.text = TableHelper.GetText(59007);
			GoRewardOff.SetActive(true);
		}
		else
		{
			LabelReward.text = TableHelper.GetText(59005);
			GoRewardOff.SetActive(true);
		}
	}
	public void OnQuestTotalRewardClick()
	{
		// The flag is cleared before sending, so further clicks send nothing while it stays false.
		if(MonoSingletonWithCreate<QuestStateManager>.Instance.isRewardReady == true)
		{
			MonoSingletonWithCreate<QuestStateManager>.Instance.isRewardReady = false;

			// The request goes to the server by reliable send, carrying the player's account
			// index, player index and this quest's template ID.
			NetworkManager.Instance.Battle.Proxy.REQ_RewardQuest(HostID.HostID_Server, RmiContext.ReliableSend, Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index, NeoQuestData.m_templateID); 
		}
	}
}
