/*
 * Builds the guild screen's tab bar from one template tab. Awake clones GuildInfo three times
 * under the placeholder positions, then wires each tab's VButton to send ClickTab1 to ClickTab4,
 * sets each tab's text from its text ID, and selects the Info tab. The cloning must come first,
 * because the later steps skip any tab that is still null. SetCurTab then enables only the tab
 * that matches the stored type.
 */
using System;
using UnityEngine;

public class GuildTabs : MonoBehaviour
{
	public UICommonTabWithMultiText GuildInfo;
	UICommonTabWithMultiText GuildSearch;
	UICommonTabWithMultiText GuildEmblem;
	UICommonTabWithMultiText GuildBattle;

	public GameObject GuildSerachPos;
	public GameObject GuildEmblemPos;
	public GameObject GuildBattlePos;

	public GameObject TabBg;

	GuildTabType CurTabType;
	
	void Awake()
	{
		// The search, emblem and battle tabs are private, unassigned fields, so they exist only
		// through these clones of GuildInfo.
		CreateItem(ref GuildSearch, GuildInfo, GuildSerachPos);
		CreateItem(ref GuildEmblem, GuildInfo, GuildEmblemPos);
		CreateItem(ref GuildBattle, GuildInfo, GuildBattlePos);

		SetTabEvent();
		SetStringTab();
		SetCurTab(GuildTabType.Info);
	}

	void SetTabEvent()
	{
		SetButtnEvent(GuildInfo, "ClickTab1");
		SetButtnEvent(GuildSearch, "ClickTab2");
		SetButtnEvent(GuildEmblem, "ClickTab3");
		SetButtnEvent(GuildBattle, "ClickTab4");
	}

	void SetButtnEvent(MonoBehaviour mono, string msg)
	{
		if (mono != null)
		{
			VButton btn = mono.GetComponentInChildren<VButton>();
			if (btn != null)
			{
				btn.SetEventMessage(msg);
			}
		}	
	}

	void SetStringTab()
	{
		if (GuildInfo != null)
		{
			GuildInfo.SetString(1200);
		}
		if (GuildSearch != null)
		{
			GuildSearch.SetString(1201);
		}
		if (GuildEmblem != null)
		{
			GuildEmblem.SetString(1202);
		}
		if (GuildBattle != null)
		{
			GuildBattle.SetString(1203);
		}
	}

	/// <summary>
	/// Only the tab equal to type is enabled; every other existing tab is disabled.
	/// </summary>
	public void SetCurTab(GuildTabType type)
	{
		CurTabType = type;
		if (GuildInfo != null)
		{
			GuildInfo.SetEnable(CurTabType == GuildTabType.Info);
		}
		if (GuildSearch != null)
		{
			GuildSearch.SetEnable(CurTabType == GuildTabType.Search);
		}
		if (GuildEmblem != null)
		{
			GuildEmblem.SetEnable(CurTabType == GuildTabType.Emblem);
		}
		if (GuildBattle != null)
		{
			GuildBattle.SetEnable(CurTabType == GuildTabType.Battle);
		}
	}

	public void SetTabBg(bool enable)
	{
		if(TabBg != null)
		{
			TabBg.SetActive(enable);
		}
	}

	void OnDestory()
	{
		DestroyItem(ref GuildSearch);
		DestroyItem(ref GuildEmblem);
		DestroyItem(ref GuildBattle);
	}

	private void CreateItem<T>(ref T item, T template, GameObject pos) where T : MonoBehaviour
	{
		// Clones only when there is a template and the slot is still empty, so calling again does
		// not create duplicates.
		if (template != null && item == null)
		{
			item = (UnityEngine.MonoBehaviour.Instantiate(template) as T);
			GameUtility.AddChild(item.transform, pos.transform);			
		}		
	}

	private void DestroyItem<T>(ref T item) where T : UnityEngine.Object
	{
		if (item != null)
		{
			Destroy(item);
			item = null;
		}
	}
}
