/*
 * Draws the episode header of the quest screen: the current episode name, plus previous and next
 * buttons with the neighbouring episodes' names and a badge when that episode has a finished
 * quest. OnEnter reads the selected quest and episode rows from QuestStateManager before Renewal.
 * The click handlers send the neighbour's quest list as OnPrevClick or OnNextClick, which
 * QuestState uses to reload the panel. They also request a page scroll and reset the title.
 */
using System;
using UnityEngine;

public class QuestTitleFrame : MonoBehaviour
{
	private Table_QUEST TableQuestData = null;
	private Table_MAP_EPISODE TableMapEpisodeData = null;

	public UILabel[] LabelTitles = null;
	public GameObject GoPrev = null;
	public GameObject GoNext = null;
	public UILabel[] LabelPrevs = null;
	public UILabel[] LabelNexts = null;
	public UISprite SpritePrevNew = null;
	public UISprite SpriteNextNew = null;

	public void OnEnter()
	{
		TableQuestData = MonoSingletonWithCreate<QuestStateManager>.Instance.TableQuestData;
		TableMapEpisodeData = MonoSingletonWithCreate<QuestStateManager>.Instance.TableMapEpisodeData;

		this.Renewal();
	}
	public void Renewal()
	{
		this.RenewalTitle();
		this.RenewalPrev();
		this.RenewalNext();
	}
	public void RenewalTitle()
	{
		string tableText = TableHelper.GetText(TableMapEpisodeData.episode_String.index);

		for (int i = 0 ; i < LabelTitles.Length ; ++i)
		{
			LabelTitles[i].text = tableText;
		}
	}
	private void RenewalPrev()
	{
		// With no previous episode the button is hidden. A failed table lookup below returns
		// without touching the button, so it keeps its earlier state.
		if(TableMapEpisodeData.before_Episode_Codename == null)
		{
			GoPrev.SetActive(false);
			return;
		}
		var tableMapEpisodeData = GetEpisodeData(TableMapEpisodeData.before_Episode_Codename);
		if (tableMapEpisodeData == null)
			return;

		GoPrev.SetActive(true);
		string tableText = TableHelper.GetText(tableMapEpisodeData.episode_String.index);
		for (int i = 0 ; i < LabelPrevs.Length ; ++i)
		{
			LabelPrevs[i].text = tableText;
		}

		var episodeData = Singleton<VData>.Instance.EpisodeMng.GetEpisode(tableMapEpisodeData.index);
		// When the episode is not found, the badge and the label position are left as they were.
		if (episodeData != null)
		{
			if( episodeData.IsQuestDone() == true )
			{
				SpritePrevNew.cachedGameObject.SetActive(true);
				// The first label moves right to clear the badge, so a 30-pixel sprite puts it at
				// x = 40.
				LabelPrevs[0].cachedTransform.localPosition = Vector3.right * (SpritePrevNew.width + 10);
			}
			else
			{
				LabelPrevs[0].cachedTransform.localPosition = Vector3.zero;
				SpritePrevNew.cachedGameObject.SetActive(false);		
			}
		}
	}
	private void RenewalNext()
	{
		// The next button is hidden on the last opened episode as well as when no next episode
		// exists.
		if (TableMapEpisodeData.index == Singleton<VData>.Instance.EpisodeMng.GetLastOpenEpisodeIndex() ||
			TableMapEpisodeData.after_Episode_Codename == null)
		{
			GoNext.SetActive(false);
			return;
		}
		var tableMapEpisodeData = GetEpisodeData(TableMapEpisodeData.after_Episode_Codename);
		if (tableMapEpisodeData == null)
			return;

		GoNext.SetActive(true);
		string tableText = TableHelper.GetText(tableMapEpisodeData.episode_String.index);
		for (int i = 0 ; i < LabelNexts.Length ; ++i)
		{
			LabelNexts[i].text = tableText;
		}

		var episodeData = Singleton<VData>.Instance.EpisodeMng.GetEpisode(tableMapEpisodeData.index);
		if (episodeData != null)
		{
			if( episodeData.IsQuestDone() == true )
			{
				SpriteNextNew.cachedGameObject.SetActive(true);
                // The badge sits left of the first label by its printed width plus 10, so an
                // 80-pixel label puts it at x = -90.
                SpriteNextNew.cachedTransform.localPosition = Vector3.left * (LabelNexts[0].printedSize.x + 10f);
            }
			else
			{
				SpriteNextNew.cachedGameObject.SetActive(false);
			}
		}
	}
	private Table_MAP_EPISODE GetEpisodeData(Table_Code tableCode)
	{
		if(tableCode == null)
		{
			return null;
		}

		var tableMapEpisodeData = TableManager.Get<Table_MAP_EPISODE>(tableCode.index);
		if(tableMapEpisodeData == null)
		{
			Debug.LogError("Table_MAP_EPISODE Is Null // Index : " + tableCode.index); 
			return null;
		}
		return tableMapEpisodeData;
	}
	public void OnPrevClick()
	{
		var episodeData = Singleton<VData>.Instance.EpisodeMng.GetEpisode(TableMapEpisodeData.before_Episode_Codename.index);
		if(episodeData == null || episodeData.QuestList == null)
			return;
		
		// QuestState handles this message by clearing new-quest marks and reloading the panel with
		// this list.
		UIStateManager.SendEventMessage("OnPrevClick", episodeData.QuestList);
		UIStateManager.SendEventMessage("ScrollPagePrev");
		UIStateManager.SendEventMessage("SetTownModeTitleText", TableHelper.GetText(58011));
	}
	public void OnNextClick()
	{
		var episodeData = Singleton<VData>.Instance.EpisodeMng.GetEpisode(TableMapEpisodeData.after_Episode_Codename.index);
		if(episodeData == null || episodeData.QuestList == null)
			return;

		UIStateManager.SendEventMessage("OnNextClick", episodeData.QuestList);
		UIStateManager.SendEventMessage("ScrollPageNext");
		UIStateManager.SendEventMessage("SetTownModeTitleText", TableHelper.GetText(58011));
	}
}
