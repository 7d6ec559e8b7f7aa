/*
 * Serves as the entry point for the quest screen. It stores a quest list and selection in
 * QuestStateManager, then refreshes the title, list, content and state frames in that order. The
 * shorter overloads default to the capital quest list or to the current selection index.
 * RemoveNewQuest clears the New flag of every listed quest that already has a key in QuestNewDic.
 */
using UnityEngine;
using System.Collections.Generic;
using QuavaRen;

public class QuestManager : MonoBehaviour
{
	public QuestTitleFrame QuestTitleFrame;
	public QuestListFrame QuestListFrame;
	public QuestContentFrame QuestContentFrame;
	public QuestStateFrame QuestStateFrame;

	//------------------------------------------------------------------------------
	// Public
	//------------------------------------------------------------------------------
	public void OnEnter(int selectIndex, bool isReposition)
	{
		OnEnter(QuestStateManager.Instance.CapitalNeoQuestList, selectIndex, isReposition);
	}

	public void OnEnter(List<CUserQuest> questList, bool isReposition)
	{
		OnEnter(questList, QuestStateManager.Instance.SelectItemIndex, isReposition);
	}

	public void OnEnter(List<CUserQuest> questList, int selectIndex, bool isReposition)
	{
		// If SetSelectData rejects the list and index, the error is logged and no frame is
		// refreshed, since every frame reads the selection stored there.
		if (QuestStateManager.Instance.SetSelectData(questList, selectIndex) == false)
		{
			Debug.LogError("Quest Data Is Invalid"); // 데이터가 없음
			return;
		}
		this.QuestTitleFrame.OnEnter();
		this.QuestListFrame.OnEnter(isReposition);
		this.QuestContentFrame.OnEnter();
		this.QuestStateFrame.OnEnter();
	}

	public void RemoveNewQuest()
	{
		if (GameUtility.IsNullOrEmpty(QuestStateManager.Instance.NeoQuestList))
		return;

		for (int i = 0; i< QuestStateManager.Instance.NeoQuestList.Count; i++)
		{
			var neoData = QuestStateManager.Instance.NeoQuestList[i];
			if (neoData == null)
				continue;

			if (Singleton<VData>.Instance.EpisodeMng.EpisodeAchievementEvent.QuestNewDic.ContainsKey(neoData.m_templateID))
			{
				Singleton<VData>.Instance.EpisodeMng.EpisodeAchievementEvent.QuestNewDic[(int)neoData.m_templateID] = false;
			}
		}
	}
}
