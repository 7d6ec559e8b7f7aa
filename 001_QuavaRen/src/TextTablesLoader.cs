/*
 * Loads each type in TableManager.TypeTables from its own JSON text asset and registers the result
 * in TableManager.TablesDatas. Loading runs synchronously, as a coroutine doing one table per
 * frame, or on up to ten background tasks after the assets are read into memory. Every path ends
 * in LoadDeserialize, which selects the generic reader for the runtime type by reflection. Cur and
 * Total feed LoadingRatio.
 */
using System.Collections;
using Newtonsoft.Json;
using System.Collections.Generic;
using System;
using System.Reflection;
using U3D.Threading.Tasks;
using UnityEngine;
using System.IO;

public class TextTablesLoader : TablesLoader
{
	int Total;
	int Cur;

	public override float LoadingRatio
	{
		get
		{
			return (Total <= 0) ? 0.0f : (float)Cur / Total;
		}
	}

	public override void LoadAllTable(bool async)
	{
		if(async)
		{
			LoadAsyncAllTable();
		}
		else
		{
			LoadTables();
		}
	}

	public void LoadTables()
	{
		foreach(var it in TableManager.Instance.TypeTables)
		{
			var type = it.Value;
			// Types already registered are skipped. A failed table is logged, and the loop goes on
			// to the next type.
			if(TableManager.Instance.TablesDatas.ContainsKey(type))
				continue;
			try
			{
				var table = new Dictionary<int, TableData>();
				if(LoadTable(type.Name, table, type))
				{
					TableManager.Instance.TablesDatas.TryAdd(type, table);
				}
				else
				{
					throw new Exception("couldn't load table.");
				}
			}
			catch(Exception e)
			{
				Debug.LogError(string.Format("{0}, type : {1}", e.Message, type));
			}
		}
	}

	public IEnumerator CoLoadTables()
	{
		Cur = 0;
		// Total counts every type, including skipped ones, because Cur advances once per entry
		// either way.
		Total = TableManager.Instance.TypeTables.Count;

		foreach(var it in TableManager.Instance.TypeTables)
		{
			var type = it.Value;
			if(!TableManager.Instance.TablesDatas.ContainsKey(type))
			{
				try
				{
					var table = new Dictionary<int, TableData>();
					if(LoadTable(type.Name, table, type))
					{
						TableManager.Instance.TablesDatas.TryAdd(type, table);
					}
					else
					{
						throw new Exception("couldn't load table.");
					}
				}
				catch(Exception e)
				{
					Debug.LogError(string.Format("{0}, type : {1}", e.Message, type));
				}
			}
			Cur++;

			// Yielding after each entry means at most one table is parsed per frame.
			yield return null;
		}
	}

	private void LoadAsyncAllTable()
	{
		var taskList = CreateTaskList();

		Task.WhenAll(taskList).ContinueInMainThreadWith(CheckTaskExecution);
	}

	private void CheckTaskExecution(Task t)
	{
		if(t.IsFaulted)
		{
			Debug.LogError(t.Exception);
		}
		// This runs on the main thread after all tasks finish and forces the ratio to 1, even if a
		// task faulted.
		Cur = Total;
	}

	private List<Task> CreateTaskList()
	{
		var files = new Dictionary<Type, MemoryStream>();
		foreach (var it in TableManager.Instance.TypeTables)
		{
			var type = it.Value;
			// Unlike LoadTables, this path also skips types that IsLoadedType rejects.
			if (!TableManager.Instance.IsLoadedType(type))
				continue;
			if (TableManager.Instance.TablesDatas.ContainsKey(type))
				continue;

			// Assets are read here on the calling thread; the tasks only deserialize these
			// in-memory copies.
			var textAsset = ResManager.Load<TextAsset>("Table", type.Name + ".json");
			if (textAsset == null)
			{
				Debug.LogError(string.Format("{0}, type : {1}", "couldn't load table.", type));
				continue;
			}
			var mem = new MemoryStream(textAsset.bytes);

			files.Add(type, mem);
		}

		int core = 10;
		int perNum = files.Count / core;
		var dictionaries = new Dictionary<Type, MemoryStream>[core];
		int curCore = 0;
		int cur = 0;
		foreach (var file in files)
		{
			if(dictionaries[curCore] == null)
				dictionaries[curCore] = new Dictionary<Type, MemoryStream>();

			dictionaries[curCore].Add(file.Key, file.Value);
			cur++;

			// Each bucket takes perNum+1 files and the last takes the rest. For example, 25 files
			// give perNum 2, so buckets 0 to 7 hold 3 each and bucket 8 holds 1; 5 files give one
			// file per bucket.
			if (cur > perNum && core > curCore + 1)
			{
				curCore++;
				cur = 0;
			}
		}

		var taskList = new List<Task>();
		for (var i = 0; i < core; ++i)
		{
			var dic = dictionaries[i];
			// Empty buckets get no task, so fewer files mean fewer tasks.
			if (dic == null || dic.Count == 0)
				continue;
			taskList.Add(Task.Run(() => {
				foreach (var item in dic)
				{
					try
					{
						var table = new Dictionary<int, TableData>();
						if (LoadDeserialize(item.Value, table, item.Key))
						{
							TableManager.Instance.TablesDatas.TryAdd(item.Key, table);
						}
						else
						{
							throw new Exception("couldn't load table.");
						}
					}
					catch (Exception e)
					{
						Debug.LogError(string.Format("{0}, type : {1}", e.Message, item.Key));
					}
					Cur++;
				}
			}));
		}
		Cur = 0;
		Total = files.Count;
		// With nothing to load, both are set to 1, so the ratio reads complete instead of 0.
		if(Total == 0)
			Cur = Total = 1;

		return taskList;
	}

	public override bool LoadTable(string name, Dictionary<int, TableData> data, Type type)
	{
		// Names containing APK are loaded from APKTable unchanged, with the extra flag set. Other
		// names get .json appended and are loaded under Table.
		var resName = "Table";
		TextAsset textAsset = null;
		// 개별 앱에서 APK 테이블을 사용해야 할 때 설정.
		if (name.Contains("APK"))
		{
			resName = "APKTable";
			textAsset = ResManager.Load<TextAsset>(resName, name, true);
		}
		else
		{
			textAsset = ResManager.Load<TextAsset>(resName, name + ".json");
		}

		if (textAsset != null)
		{
			var mem = new MemoryStream(textAsset.bytes);
			return LoadDeserialize(mem, data, type);
		}
		return false;
	}

	protected bool LoadDeserialize(MemoryStream mem, Dictionary<int, TableData> data, Type type)
	{
		// Finds the private static generic reader by name and closes it over the runtime type, so
		// the JSON is read as Dictionary<int, T> for that row type.
		var mi = typeof(TextTablesLoader).GetMethod("LoadDeserializeT", BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static);
		var fi = mi.MakeGenericMethod(type);

		var results = (bool)fi.Invoke(null, new object[] { mem, data });
		if(results)
			PostLoadDeserialize(data, type);

		return results;
	}

	static void PostLoadDeserialize(Dictionary<int, TableData> data, Type type)
	{
		// 테이블 검색용 대문자 변경
		if (type == typeof(Table_ANI_DATA))
		{
			// Rows are rewritten in place, so the stored objects themselves carry the upper-case
			// values.
			foreach (var d in data)
			{
				(d.Value as Table_ANI_DATA).ani_Controller_Name = (d.Value as Table_ANI_DATA).ani_Controller_Name.ToUpper();
				(d.Value as Table_ANI_DATA).path = (d.Value as Table_ANI_DATA).path.ToUpper();
			}
		}
	}

	static bool LoadDeserializeT<T>(MemoryStream mem, Dictionary<int, TableData> data) where T : TableData
	{
		Dictionary<int, T> dictionary = null;

		var _jsonSerializer = new JsonSerializer();
		// On success, each row is copied into the caller's base-typed table; Dictionary.Add throws
		// on a key that is already present.
		if (JsonNetHelper.ReadFile(mem, ref dictionary))
		{
			foreach(var elem in dictionary)
			{
				data.Add(elem.Key, elem.Value);
			}
			return true;
		}
		return false;
	}
}
