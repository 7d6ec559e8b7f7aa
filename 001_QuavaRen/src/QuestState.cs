/*
 * Runs the quest screen as a sub-state. SetParams takes the quest list. OnEnter loads the quest
 * panel once, sets the title and hands the list to the panel's QuestManager. OnExit clears
 * new-quest marks and destroys the panel. OnActive and OnInactive only show or hide the panel, and
 * OnEvent routes paging, quest clicks, reward completion and reward popups. Reward completion
 * patches QuestStateManager's CapitalNeoQuestList in place and redraws from it.
 */
using UnityEngine;
using System.Collections.Generic;

public class QuestState : UISubState_Base 
{
	private GameObject StateObj = null;
	private QuestManager QuestMng = null;
	private List<QuavaRen.CUserQuest> QuestList = null;
	private string TitleStr = string.Empty;

	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);

		// Only the first parameter is read. With no parameters QuestList stays null, and a first
		// parameter that is not a List<CUserQuest> makes the cast throw.
		QuestList = stateParams.Length > 0 ? (List<QuavaRen.CUserQuest>)stateParams[0] : null;
	}
	public override void OnEnter()
	{
		base.OnEnter();

		if(StateObj == null)
		{
			StateObj = ResManager.LoadAndInstantiate("UI", "/Town/Quest/QuestPanel", false, true);
			GameUtility.SetInstancingObject(StateObj, UIManager.getinstance.PanelNGUI1.transform, false);
		}

		QuestMng = StateObj.GetComponent<QuestManager>();

		// The title is kept in TitleStr so OnActive can send it again when this state returns to
		// the front.
		this.TitleStr = TableHelper.GetText(58011);
		UIStateManager.SendEventMessage("SetTownModeTitleText", this.TitleStr);

		QuestMng.OnEnter(QuestList, true);
	}
	public override void OnExit()
	{
		base.OnExit();

		// This runs before the panel is destroyed below, while QuestMng still refers to it.
		QuestMng.RemoveNewQuest();

		UIStateManager.SendEventMessage("OpenReserveState");
		UIStateManager.SendEventMessage("NotiNewTownSubMenu", TownSubButton.ButtonType.QUEST, Singleton<VData>.Instance.EpisodeMng.GetQuestDoneEpisodeIndex() > 0 );

		if(StateObj != null)
		{
			ResManager.Destroy(StateObj);
			StateObj = null;
		}
	}
	public override void OnUpdate()
	{
		base.OnUpdate();
	}
	public override void OnActive()
	{
		base.OnActive();

		if(StateObj != null)
		{
			StateObj.SetActive(true);
		}

		if(!string.IsNullOrEmpty(TitleStr))
		{
			UIStateManager.SendEventMessage("SetTownModeTitleText", this.TitleStr);
		}
	}
	public override void OnInactive()
	{
		base.OnInactive();

		if(StateObj != null)
		{
			StateObj.SetActive(false);
		}
	}
	public override void OnEvent(EventMessage msg)
	{
		base.OnEvent(msg);
		
		// msgEx is null for a plain EventMessage, and every case below reads its parameters
		// through it.
		var msgEx = msg as EventMessageEx;

		switch(msg.Msg)
		{
			case "OnPrevClick":
			case "OnNextClick":
			{
				QuestMng.RemoveNewQuest();
				QuestMng.OnEnter(msgEx.GetInParam<List<QuavaRen.CUserQuest>>(0), true);
			}
			break;
			case "OnQuestClick":
			{
				QuestMng.OnEnter(msgEx.GetInParam<int>(0), false);
            }
			break;
			case "OnQuestRewardComplete":
			{
				this.OnQuestRewardComplte(msgEx.GetInParam<int>(0), msgEx.GetInParam<List<QuavaRen.CUserQuest>>(1), msgEx.GetInParam<QuavaRen.CRewardList>(2));
			}
			break;
			case "OpenRewardMailEffect":
			{
				// The value is appended after the message's own parameters, so RewardMailState
				// receives it as the last InParams entry.
				msgEx.AddInParam(147);
				this.AddPopup(typeof(RewardMailState), msgEx.InParams);
			}
			break;
			case "OpenRewardListEffect":
			{
				this.AddPopup(typeof(RewardListState), msgEx.InParams);
			}
			break;
			case "OpenCardOpenEffect":
			{
				this.AddPopup(typeof(CardOpenEffectState), msgEx.InParams);
			}
			break;
		}
	}

	private void OnQuestRewardComplte(int questID, List<QuavaRen.CUserQuest> changeQuestList, QuavaRen.CRewardList rewardList)
	{ 
		if(Singleton<VData>.Instance.EpisodeMng.EpisodeAchievementEvent.QuestNewDic.ContainsKey(questID))
		{
			Singleton<VData>.Instance.EpisodeMng.EpisodeAchievementEvent.QuestNewDic.Remove(questID);
		}

		Singleton<VData>.Instance.EpisodeMng.EpisodeAchievementEvent.RemoveQuestClearList(questID);

		// 보상으로 받은 것 보여주기
		AcquireEffectUtil.ShowAcquireEffect(rewardList, TableHelper.GetText(60027), null);

		var questList = MonoSingletonWithCreate<QuestStateManager>.Instance.CapitalNeoQuestList;
		if(GameUtility.IsNullOrEmpty(questList) || GameUtility.IsNullOrEmpty(changeQuestList))
		{
			return;
		}

		// Each entry whose template ID appears in changeQuestList is replaced by the new copy at
		// the same position, and the others stay as they were. For IDs [101, 102, 900] and a
		// change list holding 102, only index 1 changes. questList is the manager's own list, so
		// the manager sees the update too.
		for(int i = 0 ; i < questList.Count ; i++)
		{
			var questData = changeQuestList.Find((data) => {
				return questList[i].m_templateID == data.m_templateID;
			});
			if(questData == null)
			{
				continue;
			}
			questList[i] = questData;
		}

		QuestMng.OnEnter(questList, false);
	}
}
