/*
 * Singleton store for the world tree screen: the server's tree record, merged interaction times,
 * cached table rows for the current and next level, prism distribution per hero, the selected gift
 * items and the panel and top bar objects. Update ticks three cooldown timers each frame.
 * Assigning WorldTreeInfo compares the old and new record to set CurGiftState. Levels run from 1
 * to MAX_WORLDTREE_LEVEL within a grade, and the level after the maximum is level 1 of the next
 * grade.
 */
using System;
using System.Collections.Generic;
using QuavaRen;
using UnityEngine;
using UniRx;
using UniRx.Triggers;

public class WorldTreeStateManager : MonoSingletonWithCreate<WorldTreeStateManager>
{
	void Update()
	{
		TimeSpanGiveLove.TimeUpdate();
		TimeSpanSkillStone.TimeUpdate();
		TimeSpanRewardBox.TimeUpdate();
	}

	public enum GiftState
	{
		None,
		Gift,
		LevelUp
	}
	/// <summary>
	/// Within this class it changes only in SetGiftState and ResetInfo.
	/// </summary>
	public GiftState CurGiftState;

	public const int MAX_ITEM_GIFT_COUNT = 10;
	public const int MAX_WORLDTREE_LEVEL = 10;
	/// <summary>
	/// The field is public; writing it directly skips the SetGiftState comparison done by the
	/// property.
	/// </summary>
	public QuavaRen.CGuildTree worldTreeInfo;
	public QuavaRen.CGuildTree WorldTreeInfo
	{
		get
		{
			return worldTreeInfo;
		}
		set
		{
			// The comparison must run before the assignment because it needs the previous record.
			SetGiftState(worldTreeInfo, value);
			worldTreeInfo = value;
		}
	}

	QuavaRen.CGuildTreeInteract worldTreeInteractInfo;
	public QuavaRen.CGuildTreeInteract WorldTreeInteractInfo
	{
		get
		{
			// The cache is rebuilt when there is no tree info or no cached value; each list entry
			// is then merged so the latest times win.
			if (WorldTreeInfo == null || worldTreeInteractInfo == null)
			{
				worldTreeInteractInfo = new CGuildTreeInteract();
				worldTreeInteractInfo.m_guildID = MonoSingletonWithCreate<GuildStateManager>.Instance.GuildID;
			}

			for (int i = 0; WorldTreeInfo != null && i < WorldTreeInfo.m_treeInteractList.Count; ++i)
			{
				CGuildTreeInteract guildTreeinfo = WorldTreeInfo.m_treeInteractList[i];
				if (guildTreeinfo == null)
					continue;

				ConvertInteractTime(ref worldTreeInteractInfo.m_dayGiveLoveTime, guildTreeinfo.m_dayGiveLoveTime, ref worldTreeInteractInfo.m_dayGiveLoveRemainSec, guildTreeinfo.m_dayGiveLoveRemainSec);
				ConvertInteractTime(ref worldTreeInteractInfo.m_dayRewardReceiveTime, guildTreeinfo.m_dayRewardReceiveTime, ref worldTreeInteractInfo.m_dayRewardReceiveRemainSec, guildTreeinfo.m_dayRewardReceiveRemainSec);
			}

			return worldTreeInteractInfo;
		}
	}
	/// <summary>
	/// Copies the incoming time and remaining seconds only when the incoming time parses and the
	/// stored one does not parse or is earlier. Example: stored 10:00 and incoming 12:00 gives
	/// 12:00; incoming 09:00 keeps 10:00.
	/// </summary>
	void ConvertInteractTime(ref string sorcTime, string destTime, ref double sorcRemain, double destRemain)
	{
		DateTime dest;
		if (!DateTime.TryParse(destTime, out dest))
			return;

		DateTime orgin;
		if (!DateTime.TryParse(sorcTime, out orgin) || dest > orgin)
		{
			sorcTime = destTime;
			sorcRemain = destRemain;
		}
	}

	Table_WORLDTREE_INFO curTableWorldTreeData;
	public Table_WORLDTREE_INFO CurTableWorldTreeData
	{
		get
		{
			// Reloads the cached row when it no longer matches the tree's grade and level, falls
			// back to the grade 1, level 1 row, and needs WorldTreeInfo to be set.
			if (curTableWorldTreeData == null)
			{
				curTableWorldTreeData = GetTableWorldTreeInfo(WorldTreeInfo.m_treeGrade, WorldTreeInfo.m_treeLevel);
			}
			else if (curTableWorldTreeData.worldtree_Grade != WorldTreeInfo.m_treeGrade || curTableWorldTreeData.worldtree_Level != WorldTreeInfo.m_treeLevel)
			{
				curTableWorldTreeData = GetTableWorldTreeInfo(WorldTreeInfo.m_treeGrade, WorldTreeInfo.m_treeLevel);
			}

			if(curTableWorldTreeData == null)
			{
				curTableWorldTreeData = GetTableWorldTreeInfo(1, 1);
			}

			return curTableWorldTreeData;
		}
	}

	Table_WORLDTREE_INFO nextTableWorldTreeData;
	public Table_WORLDTREE_INFO NextTableWorldTreeData
	{
		get
		{
			// Example: grade 2, level 4 looks up grade 2, level 5; grade 2, level 10 looks up
			// grade 3, level 1. It returns null when no such row exists.
			int checkTreeGrade = WorldTreeInfo.m_treeGrade;
			int checkTreeLevel = WorldTreeInfo.m_treeLevel + 1;

			if (checkTreeLevel > MAX_WORLDTREE_LEVEL)
			{
				checkTreeGrade++;
				checkTreeLevel = 1;
			}

			if (nextTableWorldTreeData == null)
			{
				nextTableWorldTreeData = GetTableWorldTreeInfo(checkTreeGrade, checkTreeLevel);
			}
			else if (nextTableWorldTreeData.worldtree_Grade != checkTreeGrade || nextTableWorldTreeData.worldtree_Level != checkTreeLevel)
			{
				nextTableWorldTreeData = GetTableWorldTreeInfo(checkTreeGrade, checkTreeLevel);
			}

			return nextTableWorldTreeData;
		}
	}

	/// <summary>
	/// Keyed by hero index.
	/// </summary>
	public Dictionary<long, QuavaRen.CGuildPrismDistribute> GuildDistributeDic = new Dictionary<long, CGuildPrismDistribute>();
	public int TotalDistributionRewardCount = 0;

	public List<ItemUnit> GiftItemList = new List<ItemUnit>();

	public WorldTreePanel TreeWnd { get; private set; }
	public WorldTreeTopBar TreeTopBar { get; private set; }

	public CoolTime TimeSpanGiveLove = new CoolTime(0f);

	public CoolTime TimeSpanSkillStone = new CoolTime(0f);

	public CoolTime TimeSpanRewardBox = new CoolTime(0f);

	public bool IsOpenTreeWnd
	{
		get
		{
			return TreeWnd != null;
		}
	}

	public long GuildID
	{
		get { return WorldTreeInfo == null ? 0 : WorldTreeInfo.m_guildID; }
	}

	public bool IsMyWorldTree
	{
		get { return WorldTreeInfo != null && WorldTreeInfo.m_guildID == MonoSingletonWithCreate<GuildStateManager>.Instance.GuildID; }
	}

	public bool IsPurchaseWorldTree
	{
		get
		{
			// A grade of 0 counts as not purchased.
			return WorldTreeInfo != null && WorldTreeInfo.m_treeGrade > 0;
		}
	}

	public bool IsAdministratorWorldTree
	{
		get { return IsMyWorldTree && (MonoSingletonWithCreate<GuildStateManager>.Instance.IsMaster || MonoSingletonWithCreate<GuildStateManager>.Instance.IsSubMaster); }
	}

	public bool IsMaxPrismStone
	{
		get
		{
			// The limit is worldtree_Reward_Max from config row 100.
			return WorldTreeInfo != null && WorldTreeInfo.m_totalPrism >= TableHelper.GetConfigData(100).worldtree_Reward_Max;
		}
	}

	public void ResetInfo()
	{
		WorldTreeInfo = null;
		worldTreeInteractInfo = null;
		CurGiftState = GiftState.None;
	}

	void SetGiftState(QuavaRen.CGuildTree sorc, QuavaRen.CGuildTree dest)
	{
		if (sorc == null || dest == null) return;
		if (dest.m_treeLevel > sorc.m_treeLevel)
			CurGiftState = GiftState.LevelUp;
		else if (dest.m_lovePoint > sorc.m_lovePoint)
			CurGiftState = GiftState.Gift;
	}

	public QuavaRen.CGuildPrismDistribute GetGuildPrismDistributeInfo(long heroIndex)
	{
		QuavaRen.CGuildPrismDistribute info = null;
		// A missing hero gets an entry with a count of 0, which SetPrismDistributeInfo will then
		// accept.
		if (!GuildDistributeDic.TryGetValue(heroIndex, out info))
		{
			info = new QuavaRen.CGuildPrismDistribute();
			info.m_heroIndex = heroIndex;
			info.m_prismCount = 0;
			GuildDistributeDic.Add(heroIndex, info);
		}

		return info;
	}

	public void SetPrismDistributeInfo(QuavaRen.CGuildPrismDistribute info)
	{
		// Heroes without an existing entry are ignored.
		if (!GuildDistributeDic.ContainsKey(info.m_heroIndex))
			return;

		GuildDistributeDic[info.m_heroIndex] = info;
	}

	public Table_WORLDTREE_INFO GetTableWorldTreeInfo(int grade, int level)
	{
		// Scans rows in order and returns the first grade and level match; an entry that is not a
		// Table_WORLDTREE_INFO ends the scan with null.
		var iter = TableManager.Get<Table_WORLDTREE_INFO>();
		while (iter.MoveNext())
		{
			Table_WORLDTREE_INFO info = iter.Current.Value as Table_WORLDTREE_INFO;
			if (info == null)
				return null;

			if (info.worldtree_Grade == grade && info.worldtree_Level == level)
				return info;
		}

		return null;
	}

	public void UpdateGiftItemList(ItemUnit itemUnit)
	{
		// Clicking an item already in the list removes it; a new item is added only while the list
		// holds fewer than MAX_ITEM_GIFT_COUNT (10) items.
		if (ContainsGiftItem(itemUnit))
		{
			GiftItemList.Remove(itemUnit);
			return;
		}
		if (GiftItemList.Count >= WorldTreeStateManager.MAX_ITEM_GIFT_COUNT)
		{
			return;
		}
		GiftItemList.Add(itemUnit);
	}

	public bool ContainsGiftItem(ItemUnit itemUnit)
	{
		return GiftItemList.Contains(itemUnit);
	}

	public int GetSelectGiftItemListPoint()
	{
		int point = 0;
		for (int i = 0; i < GiftItemList.Count; ++i)
		{
			// The total is the sum of worldtree_Point_Prey over the selected items.
			point += GiftItemList[i].GetTableData.worldtree_Point_Prey;
		}
		return point;
	}

	public void CreateObject()
	{
		// The panel is loaded and parented under PanelNGUI1 only if none exists yet.
		if (TreeWnd == null)
		{
			GameObject go = ResManager.LoadAndInstantiate("UI", "Town/WorldTree/WorldTreePanel", false, true);
			if (go != null)
			{
				GameUtility.AddChild(go.transform, UIManager.getinstance.PanelNGUI1.transform);
				TreeWnd = go.GetComponent<WorldTreePanel>();
			}
		}
	}

	public void DestroyObject()
	{
		if (TreeWnd != null)
		{
			// Clearing the reference makes IsOpenTreeWnd false and lets CreateObject build a new
			// panel.
			ResManager.Destroy(TreeWnd.gameObject);
			TreeWnd = null;
		}
	}

	public void CreateTopBarObject()
	{
		if (TreeTopBar == null)
		{
			GameObject go = ResManager.LoadAndInstantiate("UI", "Town/WorldTree/WorldTreeTopBar", false, true);
			if (go != null)
			{
				GameUtility.AddChild(go.transform, UIManager.getinstance.PanelNGUI1.transform);
				TreeTopBar = go.GetComponent<WorldTreeTopBar>();
			}
		}
	}

	public void DestroyTopBarObject()
	{
		if (TreeTopBar != null)
		{
			ResManager.Destroy(TreeTopBar.gameObject);
			TreeTopBar = null;
		}
	}
}
