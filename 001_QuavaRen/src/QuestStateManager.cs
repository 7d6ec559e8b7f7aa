/*
 * Holds the quest selection that the quest screens share, and other classes read these fields
 * directly. SetSelectData validates a list and an index, then stores the raw list and a sorted
 * copy without its last entry. It also stores the selected and last entries and their quest and
 * episode table rows.
 */
using System.Collections.Generic;

public class QuestStateManager : MonoSingletonWithCreate<QuestStateManager> 
{
	public int SelectItemIndex = 0;
	public List<QuavaRen.CUserQuest> CapitalNeoQuestList = null;
	public List<QuavaRen.CUserQuest> NeoQuestList = new List<QuavaRen.CUserQuest>();

	public QuavaRen.CUserQuest NeoQuestSelectData = null;
	public QuavaRen.CUserQuest NeoQuestTotalData = null;
	public Table_QUEST TableQuestData = null;
	public Table_MAP_EPISODE TableMapEpisodeData = null;
	public bool isRewardReady = true;
	public bool SetSelectData(int selectIndex)
	{
		return SetSelectData(NeoQuestList, selectIndex);
	}
	public bool SetSelectData(List<QuavaRen.CUserQuest> questList)
	{
		return SetSelectData(questList, SelectItemIndex);
	}
	public bool SetSelectData(List<QuavaRen.CUserQuest> questList, int selectIndex)
	{
		// Any failed check returns false before a field is written, so the previous selection
		// stays intact.
		if(GameUtility.IsNullOrEmpty(questList))
		{
			return false;
		}
		if(GameUtility.OutOfRange(selectIndex, questList))
		{
			return false;
		}

        var neoQuestSelectData = questList[selectIndex];
		if(neoQuestSelectData == null)
		{
			return false;
		}

		// The list's last entry is taken as the total progress quest, whatever the selected index
		// is.
		var neoQuestTotalData = questList[questList.Count - 1];
		if(neoQuestTotalData == null)
		{
			return false;
		}

		var tableQuestData = TableManager.Get<Table_QUEST>(neoQuestSelectData.m_templateID);
		if(tableQuestData == null)
		{
			return false;
		}
		var tableMapEpisodeData = TableManager.Get<Table_MAP_EPISODE>(neoQuestSelectData.m_episodeID);
		if(tableMapEpisodeData == null)
		{
			return false;
		}

		this.CapitalNeoQuestList = questList;
		this.SelectItemIndex = selectIndex;

		// 보상 아이템목록은 진행도기 때문에 삭제하여, 소팅하고 다시 리스트에 넣어줌
		var sourceList = new List<QuavaRen.CUserQuest>(questList);
		NeoQuestList.Clear();
		NeoQuestList.AddRange(sourceList);
		NeoQuestList.RemoveAt(NeoQuestList.Count - 1);
		// Sorting is by ascending template ID, so entries [205, 201, 999] leave NeoQuestList as
		// [201, 205].
		NeoQuestList.Sort(SortQuestComparer);
		
		this.NeoQuestSelectData = neoQuestSelectData;
		this.NeoQuestTotalData = neoQuestTotalData;
		this.TableQuestData = tableQuestData;
		this.TableMapEpisodeData = tableMapEpisodeData;

		return true;
	}
	//Sort 비교자
	public int SortQuestComparer(QuavaRen.CUserQuest a, QuavaRen.CUserQuest b)
	{ 
		return a.m_templateID.CompareTo(b.m_templateID);
	}

	protected override void OnDestroy()
	{
		this.CapitalNeoQuestList = null;
		this.NeoQuestList = null;
		this.NeoQuestSelectData = null;
		this.NeoQuestTotalData = null;
		this.TableQuestData = null;
		this.TableMapEpisodeData = null;
		
		base.OnDestroy();	
	}
}
