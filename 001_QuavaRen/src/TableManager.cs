/*
 * Keeps every loaded data table in memory as a map from table type to row index to row, and serves
 * rows and enumerators to static callers such as TableHelper. A loader object fills the tables,
 * text-based by default or binary after Init(false). Rows of a table that is not yet cached are
 * loaded on first access and then kept. Separately, a current load group plus two fixed type lists
 * let IsLoadedType say which tables belong to the phase being loaded.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

public class TableManager : MonoSingletonWithCreateDontDestory<TableManager>
{
	private LoadTableGroup CurLoadGroup;

	/// <summary>
	/// Each type maps to its table's rows keyed by row index. A type is present only after a load
	/// succeeds.
	/// </summary>
	public ConcurrentDictionary<Type, Dictionary<int, TableData>> TablesDatas = new ConcurrentDictionary<Type, Dictionary<int, TableData>>();

	public TablesLoader Loader = new TextTablesLoader();

	/// <summary>
	/// Types that IsLoadedType accepts while the current group is FirstGroup; SecondTables plays
	/// the same role for SecondGroup.
	/// </summary>
	private Type[] PrimaryTables = new Type[]
	{
		typeof(Table_ITEM_INFO),
		typeof(Table_SOUND_INFO),
		typeof(Table_PC_RACE),
		typeof(Table_ATLAS_INFO),
		typeof(Table_DATA_CONFIG),
		typeof(Table_ANI_DATA),
		typeof(Table_MAP_SECTOR),
		typeof(Table_UI_STRING),
		typeof(Table_ITEM_STRING),
		typeof(Table_MAP_SINARIO_INFO),
		typeof(Table_OPTION),
		typeof(Table_SKILL_HIT_DATA),
		typeof(Table_LV_SWORD_MAN),
		typeof(Table_SKILL_GROUP),
		typeof(Table_SKILL_WEAPON_GROUP),
		typeof(Table_SKILL_ACTIVE),
		typeof(Table_SKILL_STRING),
		typeof(Table_ITEM_SET),
		typeof(Table_LV_MAGICIAN),
		typeof(Table_LV_THIEF),
		typeof(Table_FxInfo),
		typeof(Table_ITEM_CARD_OPTION),
		typeof(Table_ITEM_ABILITY_RANDOM),
		typeof(Table_INVENTORY),
		typeof(Table_RAID)
	};

	private Type[] SecondTables = new Type[]
	{
		typeof(Table_QUEST),
		typeof(Table_MAP_OBJECT),
		typeof(Table_MOB),
		typeof(Table_MAP_REWARD_ITEM_ICON),
		typeof(Table_MAP_MOB_ICON),
		typeof(Table_MAP_EPISODE),
		typeof(Table_MAP_CHAPTER),
		typeof(Table_MAP_SPAWN_GROUP),
		typeof(Table_AI_INFO),
		typeof(Table_MOB_STRING),
		typeof(Table_ITEM_CARD_GACHA_INFO),
		typeof(Table_ITEM_POINT),
		typeof(Table_EVENT_STAMP),
		typeof(Table_STAMP),
		typeof(Table_CARD_ALBUM),
		typeof(Table_AI_SKILL_CONDITION)
	};

	public Dictionary<string, Type> TypeTables = new Dictionary<string, Type>();

	public float LoadingRatio
	{
		get
		{
			if (this.Loader != null)
			{
				return this.Loader.LoadingRatio;
			}
			return 0f;
		}
	}

	protected override void Awake()
	{
		base.Awake();
		this.SetTableTypes();
	}

	/// <summary>
	/// Registers every exported, non-abstract TableData subclass in this assembly under its full
	/// type name. Later calls do nothing once the map has entries.
	/// </summary>
	public void SetTableTypes()
	{
		if (this.TypeTables.Count > 0)
		{
			return;
		}
		Assembly assembly = base.GetType().Assembly;
		Type tableDataType = typeof(TableData);
		foreach (Type type in assembly.GetExportedTypes())
		{
			if (!type.IsAbstract && tableDataType.IsAssignableFrom(type))
			{
				this.TypeTables.Add(type.ToString(), type);
			}
		}
	}

	/// <summary>
	/// Passing false swaps in the binary loader before the full load starts; passing true keeps the
	/// current loader.
	/// </summary>
	public void Init(bool textMode)
	{
		if (!textMode)
		{
			this.Loader = new BinaryTablesLoader(true);
		}
		if (this.Loader != null)
		{
			this.Loader.LoadAllTable(true);
		}
	}

	public void LoadAllTable(bool async)
	{
		if (this.Loader != null)
		{
			this.Loader.LoadAllTable(async);
		}
	}

	public static T Get<T>(int index) where T : TableData
	{
		return MonoSingletonWithCreateDontDestory<TableManager>.Instance.GetData<T>(index);
	}

	/// <summary>
	/// Reports 0 for a table that is not cached yet; unlike Get, this does not trigger a load.
	/// </summary>
	public static int GetDataCount<T>() where T : TableData
	{
		Type typeFromHandle = typeof(T);
		if (MonoSingletonWithCreateDontDestory<TableManager>.Instance.TablesDatas.ContainsKey(typeFromHandle))
		{
			return MonoSingletonWithCreateDontDestory<TableManager>.Instance.TablesDatas[typeFromHandle].Count;
		}
		return 0;
	}

	public static Dictionary<int, TableData>.Enumerator Get<T>() where T : TableData
	{
		return MonoSingletonWithCreateDontDestory<TableManager>.Instance.GetEnumerator<T>();
	}

	/// <summary>
	/// A cached table answers directly, and an index missing from it falls through to the error log
	/// and a null result. An uncached table is loaded on demand and then cached.
	/// </summary>
	private T GetData<T>(int index) where T : TableData
	{
		Type typeFromHandle = typeof(T);
		if (this.TablesDatas.ContainsKey(typeFromHandle))
		{
			if (this.TablesDatas[typeFromHandle].ContainsKey(index))
			{
				return (T)((object)this.TablesDatas[typeFromHandle][index]);
			}
		}
		else
		{
			Dictionary<int, TableData> dictionary = new Dictionary<int, TableData>();
			if (this.LoadTable(typeFromHandle.Name, dictionary, typeFromHandle))
			{
				// TryAdd keeps whichever dictionary reached the cache first. If this one loses, it
				// still serves only the current call.
				this.TablesDatas.TryAdd(typeFromHandle, dictionary);
				Debug.LogWarning(string.Format("didn't load yet. {0}, {1}", typeFromHandle.Name, index));
				if (dictionary.ContainsKey(index))
				{
					return (T)((object)dictionary[index]);
				}
				Debug.LogError(string.Format("not contain a table key. {0}", index));
			}
		}
		Debug.LogError(string.Format("not found a table data. {0}, {1}", typeFromHandle.Name, index));
		return (T)((object)null);
	}

	private Dictionary<int, TableData>.Enumerator GetEnumerator<T>() where T : TableData
	{
		Type typeFromHandle = typeof(T);
		if (this.TablesDatas.ContainsKey(typeFromHandle))
		{
			return this.TablesDatas[typeFromHandle].GetEnumerator();
		}
		Dictionary<int, TableData> dictionary = new Dictionary<int, TableData>();
		if (this.LoadTable(typeFromHandle.Name, dictionary, typeFromHandle))
		{
			this.TablesDatas.TryAdd(typeFromHandle, dictionary);
			Debug.LogWarning(string.Format("didn't load yet. {0}", typeFromHandle.Name));
			return dictionary.GetEnumerator();
		}
		Debug.LogError(string.Format("not found a table data. {0}", typeFromHandle.Name));
		return default(Dictionary<int, TableData>.Enumerator);
	}

	private bool LoadTable(string name, Dictionary<int, TableData> data, Type type)
	{
		return this.Loader != null && this.Loader.LoadTable(name, data, type);
	}

	public void SetLoadGroup(LoadTableGroup group)
	{
		this.CurLoadGroup = group;
	}

	/// <summary>
	/// Answers from group membership only: FirstGroup and SecondGroup check their own type lists,
	/// All accepts every type, and any other group accepts none.
	/// </summary>
	public bool IsLoadedType(Type type)
	{
		if (this.CurLoadGroup == LoadTableGroup.FirstGroup)
		{
			Type[] primaryTables = this.PrimaryTables;
			for (int i = 0; i < primaryTables.Length; i++)
			{
				Type type2 = primaryTables[i];
				if (type == type2)
				{
					return true;
				}
			}
		}
		else if (this.CurLoadGroup == LoadTableGroup.SecondGroup)
		{
			Type[] secondTables = this.SecondTables;
			for (int j = 0; j < secondTables.Length; j++)
			{
				Type type3 = secondTables[j];
				if (type == type3)
				{
					return true;
				}
			}
		}
		else if (this.CurLoadGroup == LoadTableGroup.All)
		{
			return true;
		}
		return false;
	}
}
