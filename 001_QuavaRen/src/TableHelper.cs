/*
 * Static lookups over the game's data tables, all reached through TableManager. Indexed getters
 * fetch one row by key, while the name-, type- and content-based searches walk a table's
 * enumerator and return the first match or collect every match. Several methods chain rows
 * together, such as option codes resolved to UI strings, or a race's skill codes resolved through
 * skill groups to active-skill rows. Missing rows mostly come back as null, -1, 0 or an empty
 * string rather than an exception, so callers must check results. Level and experience helpers
 * read a per-class level table, and in all of them except GetNeedExpForLevel a class other than
 * magician or thief uses the sword-man table.
 */
using System.Collections.Generic;
using System.Text;
using QuavaRen;
using UnityEngine;

public static class TableHelper
{
	/// <summary>
	/// Looks up a UI string by row index. When the row is missing or its text is empty, and
	/// Table_UI_STRING is in the manager's current load group, the same index is tried in the APK
	/// string table. Returns an empty string when both lookups fail.
	/// </summary>
	public static string GetText(int txtIdx)
	{
		Table_UI_STRING table_UI_STRING = TableManager.Get<Table_UI_STRING>(txtIdx);
		string text = (table_UI_STRING == null) ? string.Empty : table_UI_STRING.text;
		// IsLoadedType only checks whether the type is listed in the current load group, not
		// whether its rows are present in TablesDatas.
		if (string.IsNullOrEmpty(text) && MonoSingletonWithCreateDontDestory<TableManager>.Instance.IsLoadedType(typeof(Table_UI_STRING)))
		{
			text = TableHelper.GetAPKText(txtIdx);
		}
		return text;
	}

	/// <summary>
	/// Linear search by code name instead of index, returning the first matching row's text or an
	/// empty string. Unlike the index overload, this one has no APK fallback.
	/// </summary>
	public static string GetText(string name)
	{
		// The enumerator is a struct over the cached table dictionary, and the using block
		// disposes it even when the loop returns early.
		using (Dictionary<int, TableData>.Enumerator enumerator = TableManager.Get<Table_UI_STRING>())
		{
			while (enumerator.MoveNext())
			{
				Table_UI_STRING table_UI_STRING = (Table_UI_STRING)enumerator.Current.Value;
				if (table_UI_STRING != null && table_UI_STRING.code_Name == name)
				{
					return table_UI_STRING.text;
				}
			}
		}
		return string.Empty;
	}

	public static string GetItemText(int txtIdx)
	{
		Table_ITEM_STRING table_ITEM_STRING = TableManager.Get<Table_ITEM_STRING>(txtIdx);
		return (table_ITEM_STRING == null) ? string.Empty : table_ITEM_STRING.text;
	}

	public static string GetSkillText(int txtIdx)
	{
		Table_SKILL_STRING table_SKILL_STRING = TableManager.Get<Table_SKILL_STRING>(txtIdx);
		return (table_SKILL_STRING == null) ? string.Empty : table_SKILL_STRING.text;
	}

	public static string GetAPKText(int txtIdx)
	{
		Table_APK_STRING table_APK_STRING = TableManager.Get<Table_APK_STRING>(txtIdx);
		return (table_APK_STRING == null) ? string.Empty : table_APK_STRING.text;
	}

	/// <summary>
	/// Same first-match scan by code name as GetText(string), but over the APK string table.
	/// </summary>
	public static string GetAPKText(string name)
	{
		using (Dictionary<int, TableData>.Enumerator enumerator = TableManager.Get<Table_APK_STRING>())
		{
			while (enumerator.MoveNext())
			{
				Table_APK_STRING table_APK_STRING = (Table_APK_STRING)enumerator.Current.Value;
				if (table_APK_STRING != null && table_APK_STRING.code_Name == name)
				{
					return table_APK_STRING.text;
				}
			}
		}
		return string.Empty;
	}

	public static string GetMOBText(int txtIdx)
	{
		Table_MOB_STRING table_MOB_STRING = TableManager.Get<Table_MOB_STRING>(txtIdx);
		return (table_MOB_STRING == null) ? string.Empty : table_MOB_STRING.text;
	}

	/// <summary>
	/// Returns the config row itself, which is null when TableManager cannot find that index.
	/// </summary>
	public static Table_DATA_CONFIG GetConfigData(int configIdx = 100)
	{
		return TableManager.Get<Table_DATA_CONFIG>(configIdx);
	}

	/// <summary>
	/// Maps each of the three player classes to its UI string row; any other class gives an empty
	/// string.
	/// </summary>
	public static string GetPlayerClassName(eREQUIREMENT_CLASS type)
	{
		if (type != eREQUIREMENT_CLASS.SWORDMAN)
		{
			if (type != eREQUIREMENT_CLASS.MAGICIAN)
			{
				if (type != eREQUIREMENT_CLASS.THIEF)
				{
					return string.Empty;
				}
				return TableHelper.GetText(50106);
			}
			else
			{
				return TableHelper.GetText(50109);
			}
		}
		else
		{
			return TableHelper.GetText(50103);
		}
	}

	/// <summary>
	/// Each job has one UI string for job level 1 and another for level 2. Any other job, or any
	/// level other than 1 or 2, returns an empty string.
	/// </summary>
	public static string GetJobName(eREQUIREMENT_JOB type, int jobLevel = 1)
	{
		if (type == eREQUIREMENT_JOB.KNIGHT && jobLevel == 1)
		{
			return TableHelper.GetText(50105);
		}
		if (type == eREQUIREMENT_JOB.KNIGHT && jobLevel == 2)
		{
			return TableHelper.GetText(40000);
		}
		if (type == eREQUIREMENT_JOB.WARRIOR && jobLevel == 1)
		{
			return TableHelper.GetText(50104);
		}
		if (type == eREQUIREMENT_JOB.WARRIOR && jobLevel == 2)
		{
			return TableHelper.GetText(40001);
		}
		if (type == eREQUIREMENT_JOB.ASSASSIN && jobLevel == 1)
		{
			return TableHelper.GetText(50107);
		}
		if (type == eREQUIREMENT_JOB.ASSASSIN && jobLevel == 2)
		{
			return TableHelper.GetText(40005);
		}
		if (type == eREQUIREMENT_JOB.ROGUE && jobLevel == 1)
		{
			return TableHelper.GetText(50108);
		}
		if (type == eREQUIREMENT_JOB.ROGUE && jobLevel == 2)
		{
			return TableHelper.GetText(40004);
		}
		if (type == eREQUIREMENT_JOB.WIZARD && jobLevel == 1)
		{
			return TableHelper.GetText(50110);
		}
		if (type == eREQUIREMENT_JOB.WIZARD && jobLevel == 2)
		{
			return TableHelper.GetText(40003);
		}
		if (type == eREQUIREMENT_JOB.SORCERER && jobLevel == 1)
		{
			return TableHelper.GetText(50111);
		}
		if (type == eREQUIREMENT_JOB.SORCERER && jobLevel == 2)
		{
			return TableHelper.GetText(40002);
		}
		return string.Empty;
	}

	public static bool IsWeapon(eEQUIP_SLOT type)
	{
		return type == eEQUIP_SLOT.WEAPON;
	}

	public static bool IsProtect(eEQUIP_SLOT type)
	{
		// The five armour slots count as protection; weapon, accessory, potion and costume slots
		// have their own predicates below.
		return type == eEQUIP_SLOT.HEAD || type == eEQUIP_SLOT.UPPER || type == eEQUIP_SLOT.PANTS || type == eEQUIP_SLOT.GLOVE || type == eEQUIP_SLOT.BOOTS;
	}

	public static bool IsAccessary(eEQUIP_SLOT type)
	{
		return type == eEQUIP_SLOT.NECKLACE || type == eEQUIP_SLOT.EARRING || type == eEQUIP_SLOT.RING;
	}

	public static bool IsPotion(eEQUIP_SLOT type)
	{
		return type == eEQUIP_SLOT.EXPEND_1 || type == eEQUIP_SLOT.EXPEND_2;
	}

	public static bool IsCostume(eEQUIP_SLOT type)
	{
		return type == eEQUIP_SLOT.COSTUME;
	}

	/// <summary>
	/// Scans every scenario row and each of its season groups for the episode, skipping null groups
	/// and null episode codes. The first match decides the result.
	/// </summary>
	public static bool IsLockEpisode(int episodeID)
	{
		using (Dictionary<int, TableData>.Enumerator enumerator = TableManager.Get<Table_MAP_SINARIO_INFO>())
		{
			while (enumerator.MoveNext())
			{
				Table_MAP_SINARIO_INFO table_MAP_SINARIO_INFO = (Table_MAP_SINARIO_INFO)enumerator.Current.Value;
				if (table_MAP_SINARIO_INFO.season_Group != null)
				{
					int i = 0;
					int groupCount = table_MAP_SINARIO_INFO.season_Group.Count;
					while (i < groupCount)
					{
						if (table_MAP_SINARIO_INFO.season_Group[i] != null)
						{
							if (table_MAP_SINARIO_INFO.season_Group[i].season_Episode != null)
							{
								if (table_MAP_SINARIO_INFO.season_Group[i].season_Episode.index == episodeID)
								{
									// Locked is the inverse of the open flag, so a matching group
									// whose episode_Open_Check is false reports locked.
									return !table_MAP_SINARIO_INFO.season_Group[i].episode_Open_Check;
								}
							}
						}
						i++;
					}
				}
			}
		}
		// An episode that appears in no scenario group is treated as locked.
		return true;
	}

	/// <summary>
	/// Converts total experience to a level by walking levels 1 to 50 and subtracting each level's
	/// need_Exp until the remainder is smaller than the next requirement. Example: with needs of
	/// 100 and 200 for levels 1 and 2, exp 250 becomes 150 after level 1, and since 150 &lt; 200
	/// the result is 2.
	/// </summary>
	public static int GetLevelByExp(eREQUIREMENT_CLASS classType, long exp)
	{
		int maxLevel = 50;
		int needExp = 0;
		for (int i = 1; i <= maxLevel; i++)
		{
			if (classType != eREQUIREMENT_CLASS.MAGICIAN)
			{
				if (classType != eREQUIREMENT_CLASS.THIEF)
				{
					needExp = TableManager.Get<Table_LV_SWORD_MAN>(i).need_Exp;
				}
				else
				{
					needExp = TableManager.Get<Table_LV_THIEF>(i).need_Exp;
				}
			}
			else
			{
				needExp = TableManager.Get<Table_LV_MAGICIAN>(i).need_Exp;
			}
			if (exp < needExp)
			{
				return i;
			}
			// The remainder carries into the next level's check, so need_Exp is read as a
			// per-level amount, not a cumulative total.
			exp -= needExp;
		}
		// Experience beyond the sum of all 50 levels' needs caps at level 50.
		return maxLevel;
	}

	/// <summary>
	/// Returns the single-level requirement for a level from 1 to 50, and 0 outside that range.
	/// Unlike the other level helpers, a class that is not magician, thief or sword man returns 0
	/// here instead of reading the sword-man table.
	/// </summary>
	public static int GetNeedExpForLevel(eREQUIREMENT_CLASS classType, int level)
	{
		if (level <= 0 || level > 50)
		{
			return 0;
		}
		if (classType != eREQUIREMENT_CLASS.MAGICIAN)
		{
			if (classType != eREQUIREMENT_CLASS.THIEF)
			{
				if (classType == eREQUIREMENT_CLASS.SWORDMAN)
				{
					return TableManager.Get<Table_LV_SWORD_MAN>(level).need_Exp;
				}
				return 0;
			}
			else
			{
				return TableManager.Get<Table_LV_THIEF>(level).need_Exp;
			}
		}
		else
		{
			return TableManager.Get<Table_LV_MAGICIAN>(level).need_Exp;
		}
	}

	/// <summary>
	/// Cumulative experience at the start of a level: the sum of need_Exp for levels 1 to level-1.
	/// Example: level 3 gives need(1)+need(2), and level 1 gives 0 because the loop breaks at once.
	/// </summary>
	public static int GetExpForLevel(eREQUIREMENT_CLASS classType, int level)
	{
		if (level <= 0 || level > 50)
		{
			return 0;
		}
		int maxLevel = 50;
		int totalExp = 0;
		for (int i = 1; i <= maxLevel; i++)
		{
			if (i == level)
			{
				break;
			}
			if (classType != eREQUIREMENT_CLASS.MAGICIAN)
			{
				if (classType != eREQUIREMENT_CLASS.THIEF)
				{
					totalExp += TableManager.Get<Table_LV_SWORD_MAN>(i).need_Exp;
				}
				else
				{
					totalExp += TableManager.Get<Table_LV_THIEF>(i).need_Exp;
				}
			}
			else
			{
				totalExp += TableManager.Get<Table_LV_MAGICIAN>(i).need_Exp;
			}
		}
		return totalExp;
	}

	/// <summary>
	/// The maximum level is the row count of the class's level table; 0 when that table is not yet
	/// in TablesDatas, because GetDataCount does not load it. The other helpers here hard-code 50.
	/// </summary>
	public static int GetMaxLevelByPlayerClass(eREQUIREMENT_CLASS classType)
	{
		if (classType != eREQUIREMENT_CLASS.MAGICIAN)
		{
			if (classType != eREQUIREMENT_CLASS.THIEF)
			{
				return TableManager.GetDataCount<Table_LV_SWORD_MAN>();
			}
			return TableManager.GetDataCount<Table_LV_THIEF>();
		}
		else
		{
			return TableManager.GetDataCount<Table_LV_MAGICIAN>();
		}
	}

	/// <summary>
	/// Finds a chapter inside an episode row by comparing each chapter's code index. Returns null
	/// when the episode or the chapter is absent.
	/// </summary>
	public static Table_CHAPTER_DATA GetChapterData(int episodeIdx, int chapterIdx)
	{
		Table_MAP_EPISODE table_MAP_EPISODE = TableManager.Get<Table_MAP_EPISODE>(episodeIdx);
		if (table_MAP_EPISODE == null)
		{
			return null;
		}
		for (int i = 0; i < table_MAP_EPISODE.chapter_Group.Count; i++)
		{
			if (table_MAP_EPISODE.chapter_Group[i].chapter_Codename.index == chapterIdx)
			{
				return table_MAP_EPISODE.chapter_Group[i];
			}
		}
		return null;
	}

	/// <summary>
	/// Levels 1 or below use the level-1 column, and levels 5 and above use the level-5 column.
	/// Example: level 0 reads card_Level_1_Exp, and level 7 reads card_Level_5_Exp.
	/// </summary>
	public static int GetCardMaxExp(int cardGrade, int cardLevel)
	{
		Table_CARD_EXP table_CARD_EXP = TableManager.Get<Table_CARD_EXP>(cardGrade);
		if (cardLevel <= 1)
		{
			return table_CARD_EXP.card_Level_1_Exp;
		}
		if (cardLevel <= 2)
		{
			return table_CARD_EXP.card_Level_2_Exp;
		}
		if (cardLevel <= 3)
		{
			return table_CARD_EXP.card_Level_3_Exp;
		}
		if (cardLevel <= 4)
		{
			return table_CARD_EXP.card_Level_4_Exp;
		}
		return table_CARD_EXP.card_Level_5_Exp;
	}

	/// <summary>
	/// Levels outside 1 to 6 cost 0. Levels 5 and 6 both read the level-5 gold column.
	/// </summary>
	public static int GetCardUpgradePriceFormula(int cardGrade, int cardLevel)
	{
		if (cardLevel <= 0 || cardLevel > 6)
		{
			return 0;
		}
		Table_CARD_LEVEL_UP table_CARD_LEVEL_UP = TableManager.Get<Table_CARD_LEVEL_UP>(cardGrade);
		if (cardLevel == 1)
		{
			// The gold columns are floats rounded down with Mathf.FloorToInt. Example: 12.7
			// becomes 12.
			return Mathf.FloorToInt(table_CARD_LEVEL_UP.card_Level_1_Gold);
		}
		if (cardLevel == 2)
		{
			return Mathf.FloorToInt(table_CARD_LEVEL_UP.card_Level_2_Gold);
		}
		if (cardLevel == 3)
		{
			return Mathf.FloorToInt(table_CARD_LEVEL_UP.card_Level_3_Gold);
		}
		if (cardLevel == 4)
		{
			return Mathf.FloorToInt(table_CARD_LEVEL_UP.card_Level_4_Gold);
		}
		return Mathf.FloorToInt(table_CARD_LEVEL_UP.card_Level_5_Gold);
	}

	/// <summary>
	/// Returns the first change row that matches both rarity and card type, or null. The as-cast
	/// skips rows of another type instead of throwing.
	/// </summary>
	public static Table_CARD_CHANGE GetCardChangeData(eRARITY rarity, eCARD_TYPE cardType)
	{
		using (Dictionary<int, TableData>.Enumerator enumerator = TableManager.Get<Table_CARD_CHANGE>())
		{
			while (enumerator.MoveNext())
			{
				Table_CARD_CHANGE table_CARD_CHANGE = enumerator.Current.Value as Table_CARD_CHANGE;
				if (table_CARD_CHANGE != null && table_CARD_CHANGE.card_Rarity == rarity && table_CARD_CHANGE.card_Type == cardType)
				{
					return table_CARD_CHANGE;
				}
			}
		}
		return null;
	}

	/// <summary>
	/// Translates the inventory kind to the table's inventory type; an unmapped kind stays NONE and
	/// is still searched for.
	/// </summary>
	public static Table_INVENTORY GetExtendInvenData(eINVENTORY type, int curInvenCnt)
	{
		eINVENTORY_TYPE eINVENTORY_TYPE = eINVENTORY_TYPE.NONE;
		if (type == eINVENTORY.INVEN_ITEM)
		{
			eINVENTORY_TYPE = eINVENTORY_TYPE.ITEM_INVENTORY;
		}
		else if (type == eINVENTORY.STORAGE_ITEM)
		{
			eINVENTORY_TYPE = eINVENTORY_TYPE.ITEM_STORAGE;
		}
		else if (type == eINVENTORY.INVEN_CARD)
		{
			eINVENTORY_TYPE = eINVENTORY_TYPE.CARD_INVENTORY;
		}
		else if (type == eINVENTORY.STORAGE_CARD)
		{
			eINVENTORY_TYPE = eINVENTORY_TYPE.CARD_STORAGE;
		}
		// The row wanted is the one for the next slot to unlock. Example: with 40 slots now, the
		// method returns the row whose slot_Number is 41.
		curInvenCnt++;
		using (Dictionary<int, TableData>.Enumerator enumerator = TableManager.Get<Table_INVENTORY>())
		{
			while (enumerator.MoveNext())
			{
				Table_INVENTORY table_INVENTORY = (Table_INVENTORY)enumerator.Current.Value;
				if (table_INVENTORY != null && table_INVENTORY.inventory_Type == eINVENTORY_TYPE && table_INVENTORY.slot_Number == curInvenCnt)
				{
					return table_INVENTORY;
				}
			}
		}
		return null;
	}

	/// <summary>
	/// Collects every set row that lists the item index in any of its seven part slots. Returns an
	/// empty list, never null, when nothing matches.
	/// </summary>
	public static List<Table_ITEM_SET> GetSetCodes(int index)
	{
		List<Table_ITEM_SET> itemSets = new List<Table_ITEM_SET>();
		using (Dictionary<int, TableData>.Enumerator enumerator = TableManager.Get<Table_ITEM_SET>())
		{
			while (enumerator.MoveNext())
			{
				Table_ITEM_SET table_ITEM_SET = (Table_ITEM_SET)enumerator.Current.Value;
				if (table_ITEM_SET == null)
				{
					continue;
				}
				// The else-if chain adds a set once even if the same index fills several of its
				// slots.
				if (table_ITEM_SET.set_Weapon_1 != null && table_ITEM_SET.set_Weapon_1.index == index)
				{
					itemSets.Add(table_ITEM_SET);
				}
				else if (table_ITEM_SET.set_Weapon_2 != null && table_ITEM_SET.set_Weapon_2.index == index)
				{
					itemSets.Add(table_ITEM_SET);
				}
				else if (table_ITEM_SET.set_Head != null && table_ITEM_SET.set_Head.index == index)
				{
					itemSets.Add(table_ITEM_SET);
				}
				else if (table_ITEM_SET.set_Upper != null && table_ITEM_SET.set_Upper.index == index)
				{
					itemSets.Add(table_ITEM_SET);
				}
				else if (table_ITEM_SET.set_Pant != null && table_ITEM_SET.set_Pant.index == index)
				{
					itemSets.Add(table_ITEM_SET);
				}
				else if (table_ITEM_SET.set_Glove != null && table_ITEM_SET.set_Glove.index == index)
				{
					itemSets.Add(table_ITEM_SET);
				}
				else if (table_ITEM_SET.set_Boots != null && table_ITEM_SET.set_Boots.index == index)
				{
					itemSets.Add(table_ITEM_SET);
				}
			}
		}
		return itemSets;
	}

	/// <summary>
	/// Same seven slot checks as GetSetCodes, stopping at the first hit.
	/// </summary>
	public static bool IsSetItem(int itemIdx)
	{
		using (Dictionary<int, TableData>.Enumerator enumerator = TableManager.Get<Table_ITEM_SET>())
		{
			while (enumerator.MoveNext())
			{
				Table_ITEM_SET table_ITEM_SET = (Table_ITEM_SET)enumerator.Current.Value;
				if (table_ITEM_SET != null)
				{
					if (table_ITEM_SET.set_Weapon_1 != null)
					{
						if (table_ITEM_SET.set_Weapon_1.index == itemIdx)
						{
							return true;
						}
					}
					if (table_ITEM_SET.set_Weapon_2 != null)
					{
						if (table_ITEM_SET.set_Weapon_2.index == itemIdx)
						{
							return true;
						}
					}
					if (table_ITEM_SET.set_Head != null)
					{
						if (table_ITEM_SET.set_Head.index == itemIdx)
						{
							return true;
						}
					}
					if (table_ITEM_SET.set_Upper != null)
					{
						if (table_ITEM_SET.set_Upper.index == itemIdx)
						{
							return true;
						}
					}
					if (table_ITEM_SET.set_Pant != null)
					{
						if (table_ITEM_SET.set_Pant.index == itemIdx)
						{
							return true;
						}
					}
					if (table_ITEM_SET.set_Glove != null)
					{
						if (table_ITEM_SET.set_Glove.index == itemIdx)
						{
							return true;
						}
					}
					if (table_ITEM_SET.set_Boots != null)
					{
						if (table_ITEM_SET.set_Boots.index == itemIdx)
						{
							return true;
						}
					}
				}
			}
		}
		return false;
	}

	/// <summary>
	/// Always returns five strings for set abilities 2 to 6, so element 0 belongs to
	/// set_Parts_Ability_2. Any ability that cannot be resolved becomes an empty string. A null set
	/// returns null.
	/// </summary>
	public static string[] GetStringSetItem(Table_ITEM_SET data)
	{
		if (data == null)
		{
			return null;
		}
		return new string[]
		{
			TableHelper.GetOptionStr(data.set_Parts_Ability_2),
			TableHelper.GetOptionStr(data.set_Parts_Ability_3),
			TableHelper.GetOptionStr(data.set_Parts_Ability_4),
			TableHelper.GetOptionStr(data.set_Parts_Ability_5),
			TableHelper.GetOptionStr(data.set_Parts_Ability_6)
		};
	}

	/// <summary>
	/// Resolves an option code to its option row, then that row's text code to a UI string. It
	/// stops with an empty string at the first missing link.
	/// </summary>
	private static string GetOptionStr(Table_Code tc)
	{
		if (tc == null)
		{
			return string.Empty;
		}
		Table_OPTION table_OPTION = TableManager.Get<Table_OPTION>(tc.index);
		if (table_OPTION == null)
		{
			return string.Empty;
		}
		Table_UI_STRING table_UI_STRING = TableManager.Get<Table_UI_STRING>(table_OPTION.text_String.index);
		if (table_UI_STRING == null)
		{
			return string.Empty;
		}
		// Example: a UI text of X and an ability value of 15 give "X +15".
		return string.Format("{0} +{1}", table_UI_STRING.text, table_OPTION.ability_Value);
	}

	public static Table_EMOTICON GetEmotionTableData(eREQUIREMENT_CLASS pClass, eEMOTICON_TYPE type)
	{
		using (Dictionary<int, TableData>.Enumerator enumerator = TableManager.Get<Table_EMOTICON>())
		{
			while (enumerator.MoveNext())
			{
				Table_EMOTICON table_EMOTICON = (Table_EMOTICON)enumerator.Current.Value;
				if (table_EMOTICON != null)
				{
					// The emoticon's class field and the requested class are different enum types,
					// so they are compared by their integer values.
					if ((int)table_EMOTICON.class_Use_Emoticon_ == (int)pClass && table_EMOTICON.emoticon_Type == type)
					{
						return table_EMOTICON;
					}
				}
			}
		}
		return null;
	}

	/// <summary>
	/// Uses the first race row for the class and delegates to the race overload.
	/// </summary>
	public static Table_JOB_LIST GetAdvancedJobData(eREQUIREMENT_CLASS cls, int advancedJobLevel = 2)
	{
		using (Dictionary<int, TableData>.Enumerator enumerator = TableManager.Get<Table_PC_RACE>())
		{
			while (enumerator.MoveNext())
			{
				Table_PC_RACE table_PC_RACE = (Table_PC_RACE)enumerator.Current.Value;
				if (table_PC_RACE != null)
				{
					if (table_PC_RACE.class_Type == cls)
					{
						return TableHelper.GetAdvancedJobData(table_PC_RACE, advancedJobLevel);
					}
				}
			}
		}
		return null;
	}

	/// <summary>
	/// Job levels start at 2, so level 2 maps to job_Grade[0] and level 3 to job_Grade[1]. Levels
	/// below 2, or indices that GameUtility.OutOfRange rejects for job_Grade, return null.
	/// </summary>
	public static Table_JOB_LIST GetAdvancedJobData(Table_PC_RACE raceData, int advancedJobLevel = 2)
	{
		if (raceData == null || advancedJobLevel - 2 < 0)
		{
			return null;
		}
		if (GameUtility.OutOfRange(advancedJobLevel - 2, raceData.job_Grade))
		{
			return null;
		}
		return raceData.job_Grade[advancedJobLevel - 2];
	}

	/// <summary>
	/// jobSkillNum 0, 1 or 2 selects passive skill 1, 2 or 3, taken from job 1 when isJobFirst is
	/// true and from job 2 otherwise. Any other number, or a null code, returns -1. GetJobSkillData
	/// uses the result as a skill group index.
	/// </summary>
	public static int GetJobSkillGroupIndex(Table_PC_RACE raceData, bool isJobFirst, int jobSkillNum)
	{
		if (raceData == null)
		{
			return -1;
		}
		Table_Code table_Code = null;
		if (jobSkillNum == 0)
		{
			table_Code = ((!isJobFirst) ? raceData.job_2_Passive_Skill_1 : raceData.job_1_Passive_Skill_1);
		}
		else if (jobSkillNum == 1)
		{
			table_Code = ((!isJobFirst) ? raceData.job_2_Passive_Skill_2 : raceData.job_1_Passive_Skill_2);
		}
		else if (jobSkillNum == 2)
		{
			table_Code = ((!isJobFirst) ? raceData.job_2_Passive_Skill_3 : raceData.job_1_Passive_Skill_3);
		}
		if (table_Code == null)
		{
			return -1;
		}
		return table_Code.index;
	}

	/// <summary>
	/// Chains the race's A or B active-skill code to a weapon skill group, then uses that group's
	/// over_Drive_Skill index as a skill group index for GetSkillData at the given level.
	/// </summary>
	public static Table_SKILL_ACTIVE GetOverDriveSkillData(Table_PC_RACE raceData, bool isJobFirst, int skillLevel, int jobLevel = 2)
	{
		if (raceData == null)
		{
			return null;
		}
		Table_Code table_Code = (!isJobFirst) ? raceData.b_Active_Skill : raceData.a_Active_Skill;
		if (table_Code == null)
		{
			return null;
		}
		Table_SKILL_WEAPON_GROUP table_SKILL_WEAPON_GROUP = TableManager.Get<Table_SKILL_WEAPON_GROUP>(table_Code.index);
		if (table_SKILL_WEAPON_GROUP == null)
		{
			return null;
		}
		return TableHelper.GetSkillData(table_SKILL_WEAPON_GROUP.over_Drive_Skill.index, skillLevel);
	}

	public static Table_SKILL_ACTIVE GetJobSkillData(Table_PC_RACE raceData, bool isJobFirst, int level, int jobSkillNum)
	{
		if (raceData == null)
		{
			return null;
		}
		int jobSkillGroupIndex = TableHelper.GetJobSkillGroupIndex(raceData, isJobFirst, jobSkillNum);
		if (jobSkillGroupIndex < 0)
		{
			return null;
		}
		return TableHelper.GetSkillData(jobSkillGroupIndex, level);
	}

	public static Table_SKILL_ACTIVE GetSkillData(CHeroSkillInfo info)
	{
		if (info == null)
		{
			return null;
		}
		return TableHelper.GetSkillData((int)info.m_skillGroupID, info.m_skillLevel);
	}

	/// <summary>
	/// The level is 1-based within the group's skill list. Example: level 3 reads skill_Group[2],
	/// while level 0 or a level above the list count returns null.
	/// </summary>
	public static Table_SKILL_ACTIVE GetSkillData(int groupIdx, int level)
	{
		Table_SKILL_GROUP table_SKILL_GROUP = TableManager.Get<Table_SKILL_GROUP>(groupIdx);
		if (table_SKILL_GROUP != null)
		{
			if (table_SKILL_GROUP.skill_Group != null)
			{
				if (level > 0 && level <= table_SKILL_GROUP.skill_Group.Count)
				{
					Table_Code table_Code = table_SKILL_GROUP.skill_Group[level - 1];
					if (table_Code != null)
					{
						return TableManager.Get<Table_SKILL_ACTIVE>(table_Code.index);
					}
				}
			}
		}
		return null;
	}

	/// <summary>
	/// Returns the group's resolvable active skills in list order. The list is created on the first
	/// hit, so a group with none, or no group, gives null instead of an empty list.
	/// </summary>
	public static List<Table_SKILL_ACTIVE> GetSkillDataList(int groupIdx)
	{
		List<Table_SKILL_ACTIVE> skills = null;
		Table_SKILL_GROUP table_SKILL_GROUP = TableManager.Get<Table_SKILL_GROUP>(groupIdx);
		if (table_SKILL_GROUP != null)
		{
			if (table_SKILL_GROUP.skill_Group != null)
			{
				for (int i = 0; i < table_SKILL_GROUP.skill_Group.Count; i++)
				{
					if (table_SKILL_GROUP.skill_Group[i] != null)
					{
						Table_SKILL_ACTIVE table_SKILL_ACTIVE = TableManager.Get<Table_SKILL_ACTIVE>(table_SKILL_GROUP.skill_Group[i].index);
						if (table_SKILL_ACTIVE != null)
						{
							if (skills == null)
							{
								skills = new List<Table_SKILL_ACTIVE>();
							}
							skills.Add(table_SKILL_ACTIVE);
						}
					}
				}
			}
		}
		return skills;
	}

	/// <summary>
	/// First animation row whose clip path and controller name both match exactly, or null.
	/// </summary>
	public static Table_ANI_DATA GetAniData(string clip, string ctrlName)
	{
		using (Dictionary<int, TableData>.Enumerator enumerator = TableManager.Get<Table_ANI_DATA>())
		{
			while (enumerator.MoveNext())
			{
				Table_ANI_DATA tad = (Table_ANI_DATA)enumerator.Current.Value;
				if (tad.path == clip && tad.ani_Controller_Name == ctrlName)
				{
					return tad;
				}
			}
		}
		return null;
	}

	/// <summary>
	/// Every animation row for one controller, in table order. Returns an empty list when none
	/// match.
	/// </summary>
	public static List<Table_ANI_DATA> GetAniDataList(string ctrlName)
	{
		List<Table_ANI_DATA> aniDatas = new List<Table_ANI_DATA>();
		using (Dictionary<int, TableData>.Enumerator enumerator = TableManager.Get<Table_ANI_DATA>())
		{
			while (enumerator.MoveNext())
			{
				Table_ANI_DATA aniData = (Table_ANI_DATA)enumerator.Current.Value;
				if (aniData.ani_Controller_Name == ctrlName)
				{
					aniDatas.Add(aniData);
				}
			}
		}
		return aniDatas;
	}

	/// <summary>
	/// NONE returns null without a scan; otherwise the result is the first row of that mode.
	/// </summary>
	public static Table_PVP_INFO GetPvPInfoData(ePVP_MODE_TYPE type)
	{
		if (type == ePVP_MODE_TYPE.NONE)
		{
			return null;
		}
		using (Dictionary<int, TableData>.Enumerator enumerator = TableManager.Get<Table_PVP_INFO>())
		{
			while (enumerator.MoveNext())
			{
				Table_PVP_INFO table_PVP_INFO = (Table_PVP_INFO)enumerator.Current.Value;
				if (table_PVP_INFO.pvp_Mode_Type == type)
				{
					return table_PVP_INFO;
				}
			}
		}
		return null;
	}

	/// <summary>
	/// NONE returns null without a scan; otherwise the result is the first row of that push type.
	/// </summary>
	public static Table_PUSH GetPushData(ePUSH_TYPE type)
	{
		if (type == ePUSH_TYPE.NONE)
		{
			return null;
		}
		using (Dictionary<int, TableData>.Enumerator enumerator = TableManager.Get<Table_PUSH>())
		{
			while (enumerator.MoveNext())
			{
				Table_PUSH table_PUSH = (Table_PUSH)enumerator.Current.Value;
				if (table_PUSH.push_Type == type)
				{
					return table_PUSH;
				}
			}
		}
		return null;
	}

	/// <summary>
	/// True as soon as any ban word occurs anywhere inside the string. string.Contains compares
	/// ordinally, so case matters.
	/// </summary>
	public static bool IsBanned(string str)
	{
		using (Dictionary<int, TableData>.Enumerator enumerator = TableManager.Get<Table_TEXT_BAN>())
		{
			while (enumerator.MoveNext())
			{
				Table_TEXT_BAN table_TEXT_BAN = (Table_TEXT_BAN)enumerator.Current.Value;
				if (table_TEXT_BAN != null)
				{
					if (str.Contains(table_TEXT_BAN.ban_Word))
					{
						return true;
					}
				}
			}
		}
		return false;
	}

	/// <summary>
	/// Masks every occurrence of each ban word with as many asterisks as it has characters, so the
	/// string keeps its length. Example: "abcd" with the ban word "bc" becomes "a**d".
	/// </summary>
	public static string GetFilteringBannedStr(string str)
	{
		using (Dictionary<int, TableData>.Enumerator enumerator = TableManager.Get<Table_TEXT_BAN>())
		{
			while (enumerator.MoveNext())
			{
				Table_TEXT_BAN table_TEXT_BAN = (Table_TEXT_BAN)enumerator.Current.Value;
				if (table_TEXT_BAN != null)
				{
					if (str.Contains(table_TEXT_BAN.ban_Word))
					{
						StringBuilder stringBuilder = new StringBuilder();
						stringBuilder.Append('*', table_TEXT_BAN.ban_Word.Length);
						// Words are applied in table order, so later ban words are checked against
						// text that earlier words have already masked.
						str = str.Replace(table_TEXT_BAN.ban_Word, stringBuilder.ToString());
					}
				}
			}
		}
		return str;
	}
}
