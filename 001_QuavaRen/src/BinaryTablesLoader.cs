/*
 * Loads game tables from one binary asset in memory: a serialized header lists each table's name,
 * record count and byte size, and the table blocks follow in header order. Each record is an int
 * key followed by a serialized row. SetLowData builds the stream, reader and header once. The
 * tables are then parsed by a frame-spread coroutine, by a background task, or one at a time
 * through LoadTable. A finished table is registered in TableManager only if its type is absent,
 * and Cur and Total drive LoadingRatio.
 */
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Collections.Generic;
using System;
using U3D.Threading.Tasks;
using UnityEngine;

public class BinaryTablesLoader : TablesLoader
{
	public BinaryTablesLoader(bool async)
	{
		if (async)
		{
			AsyncLoadManager.Instance.ReqLoadAsync("TableBinary", "GameDatabase.bytes", typeof(TextAsset), TableManager.Instance, OnCompletedAsyncLoad);
		}
		else
		{
			SetLowData(ResManager.Load<TextAsset>("TableBinary", "GameDatabase.bytes"));
		}
	}

	/// <summary>
	/// Stays null until an asset arrives; CoLoadAllTable and LoadTable treat it as the ready flag.
	/// </summary>
	private MemoryStream LowData;

	public BinaryTablesFileHeader FileHeader { get; private set; }
	BinaryReader Reader;

	long HeaderSize;
	long Total;
	long Cur;

	public override float LoadingRatio
	{
		get
		{
			// Returns 0 while Total is zero or unset, so nothing is divided by zero before loading
			// starts.
			return (Total <= 0) ? 0.0f : (float)Cur / Total;
		}
	}

	private void OnCompletedAsyncLoad(UnityEngine.Object go, params object[] ps)
	{
		SetLowData(go as TextAsset);
	}

	private void SetLowData(TextAsset textAsset)
	{
		// Only the first non-null asset is used; later calls leave the stream and header
		// untouched.
		if (textAsset != null && LowData == null)
		{
			LowData = new MemoryStream(textAsset.bytes);
			Reader = new BinaryReader(LowData);
			FileHeader = (BinaryTablesFileHeader)BinarySerializeHelper.Read(Reader, typeof(BinaryTablesFileHeader));
			// The first table block begins here, and block offsets are counted forward from this
			// point.
			HeaderSize = Reader.BaseStream.Position; //forward seek load each type
		}
	}

	public override void LoadAllTable(bool async)
	{
		TableManager.Instance.StartCoroutine(CoLoadAllTable(async));
	}
	private IEnumerator CoLoadAllTable(bool async)
	{
		while(LowData == null)
			yield return null;

		TableManager.Instance.StartCoroutine(LoadAllTable());
	}

	public IEnumerator LoadAllTable()
	{
		var totalWatch = new Stopwatch();
		var frameWatch = new Stopwatch();
		totalWatch.Start();
		frameWatch.Start();

		// Cur starts at HeaderSize because Total includes it, so the ratio reaches 1 once every
		// non-skipped block is read.
		Cur = HeaderSize;
		Total = GetTotalDataSize();
		var curPos = Cur;
		// This is the number of bytes to parse before yielding a frame. For example, a Total of
		// 2,640,000 gives 10,000, so the load spans about 264 frames.
		var skipFrame = Total / 264.0f;
		var curSkipFrame = skipFrame;

		for(var i = 0; i < FileHeader.HeaderList.Count; i++)
		{
			var header = FileHeader.HeaderList[i];

			var type = TableManager.Instance.TypeTables[header.DataName];
			if(IsSkipType(type))
			{
				// A skipped block is stepped over by its declared size, which keeps curPos on the
				// next block.
				curPos += header.DataSize;
				continue;
			}

			var table = new Dictionary<int, TableData>();

			for(var j = 0; j < header.DataCount; j++)
			{
				try
				{
					// Seeking before each record makes reading resume exactly where the last
					// record ended, even after a yield.
					Reader.BaseStream.Position = curPos;

					var key = Reader.ReadInt32();
					var data = (TableData)BinarySerializeHelper.Read(Reader, type);

					table.Add(key, data);

					var cur = Reader.BaseStream.Position;
					var delta = cur - curPos;
					curPos = cur;
					Cur += delta;
					curSkipFrame -= delta;
				}
				catch(Exception e)
				{
					// A parse failure stops the whole load, but tables registered so far stay.
					LoadingError = string.Format("Parsing error : {0}, {1}", type, e);
					UnityEngine.Debug.LogError(LoadingError);
					yield break;
				}
				if(curSkipFrame <= 0)
				{
					yield return null;
					frameWatch.Reset();
					frameWatch.Start();
					curSkipFrame = skipFrame;
				}
			}

			if (!TableManager.Instance.TablesDatas.ContainsKey(type))
			{
				TableManager.Instance.TablesDatas.TryAdd(type, table);
			}
		}

		UnityEngine.Debug.Log(string.Format("Loaded table time : {0} ms", Utility.ElapsedMiliseconds(totalWatch)));
	}
	bool IsSkipType(Type type)
	{
		// True for types already loaded or rejected by IsLoadedType; both the total and the parse
		// loop ignore these.
		return TableManager.Instance.TablesDatas.ContainsKey(type) || !TableManager.Instance.IsLoadedType(type);
	}
	long GetTotalDataSize()
	{
		long totalSize = 0;

		foreach(var header in FileHeader.HeaderList)
		{
			var type = TableManager.Instance.TypeTables[header.DataName];
			if(IsSkipType(type))
				continue;
			totalSize += header.DataSize;
		}

		return totalSize + HeaderSize;
	}

	public void LoadAsyncAllTable()
	{
		var taskList = CreateTaskList();

		Task.WhenAll(taskList).ContinueInMainThreadWith(CheckTaskExecution);
	}

	/// <summary>
	/// Runs on the main thread after all tasks finish and forces the ratio to 1, even when a task
	/// faulted.
	/// </summary>
	private void CheckTaskExecution(Task t)
	{
		if(t.IsFaulted)
		{
			UnityEngine.Debug.LogError(t.Exception);
		}
		Cur = Total;
	}

	private List<Task> CreateTaskList()
	{
		Cur = 0;
		Total = FileHeader.HeaderList.Count;

		var taskList = new List<Task>();
		// One task reads every header from the reader's current position without seeking or
		// skipping types, so the stream must stand at HeaderSize. Cur rises once, when the task
		// ends.
		taskList.Add(Task.Run(() => {
			Type type = null;
			try
			{
				for(var i = 0; i < Total; i++)
				{
					var table = new Dictionary<int, TableData>();

					var header = FileHeader.HeaderList[i];
					type = TableManager.Instance.TypeTables[header.DataName];

					for (var j = 0; j < header.DataCount; j++)
					{
						var key = Reader.ReadInt32();
						var data = (TableData)BinarySerializeHelper.Read(Reader, type);
						table.Add(key, data);
					}

					if (!TableManager.Instance.TablesDatas.ContainsKey(type))
					{
						TableManager.Instance.TablesDatas.TryAdd(type, table);
					}
				}
			}
			catch (Exception e)
			{
				UnityEngine.Debug.LogError(string.Format("{0}, type : {1}", e.Message, type));
			}
			Cur++;
		}));

		return taskList;
	}

	public override bool LoadTable(string name, Dictionary<int, TableData> table, Type type)
	{
		if (LowData != null)
		{
			// Scans from the first block on each call. Blocks that don't match are jumped by
			// DataSize, and the first match fills the caller's table and returns true.
			Reader.BaseStream.Position = HeaderSize;

			var headCount = FileHeader.HeaderList.Count;
			for (var i = 0; i < headCount; ++i)
			{
				var header = FileHeader.HeaderList[i];
				if (TableManager.Instance.TypeTables[header.DataName] == type)
				{
					for (var j = 0; j < header.DataCount; j++)
					{
						var key = Reader.ReadInt32();
						var data = (TableData)BinarySerializeHelper.Read(Reader, type);
						table.Add(key, data);
					}

					if (!TableManager.Instance.TablesDatas.ContainsKey(type))
					{
						TableManager.Instance.TablesDatas.TryAdd(type, table);
					}

					return true;
				}

				Reader.BaseStream.Position += header.DataSize;
			}
		}
		return false;
	}
}
