/*
 * Drives a recycling NGUI wrap list over QuestStateManager's quest list. OnEnter takes the list,
 * sets the wrap index range to cover it, and then either resets the scroll position or refreshes
 * in place. OnInitializeItem fills each recycled row with the quest at its real index.
 */
using UnityEngine;
using System.Collections.Generic;
using QuavaRen;


public class QuestListFrame : MonoBehaviour
{
	private List<CUserQuest> NeoQuestList;

	public UIScrollView ScrollView;
	public UIWrapContent WrapContent;
	//------------------------------------------------------------------------------
	// MonoBehaviour
	//------------------------------------------------------------------------------
	public void OnEnter(bool isReposition)
	{
		NeoQuestList = QuestStateManager.Instance.NeoQuestList;
		Renewal(isReposition);
	}

	//------------------------------------------------------------------------------
	// Private
	//------------------------------------------------------------------------------
	private void Renewal(bool isReposition)
	{
		WrapContent.minIndex = 0;
		// For example, 12 quests give indexes 0 to 11, and an empty list gives a max of -1.
		WrapContent.maxIndex = NeoQuestList.Count - 1;
		WrapContent.onInitializeItem = OnInitializeItem;
		if(isReposition)
		{
			ScrollView.DisableSpring();
			NGUIUtility.ResetWrapContent(ScrollView, WrapContent);
		}
		else
		{
			WrapContent.Refresh(false);
		}
	}

	//------------------------------------------------------------------------------
	// UIEvent
	//------------------------------------------------------------------------------
	private void OnInitializeItem(GameObject go, int wrapIndex, int realIndex)
	{
		QuestItemCtrl scrItem = go.GetComponent<QuestItemCtrl>();
		if (scrItem == null)
		{
			Debug.LogError("QuestItemCtrl Is Null");
			return;
		}
		// Rows whose real index falls outside the list are hidden instead of filled.
		if(GameUtility.OutOfRange(realIndex, NeoQuestList))
		{
			go.SetActive(false);
			return;
		}

		go.SetActive(true);
		scrItem.OnEnter(realIndex, NeoQuestList[realIndex]);
	}
}
