/*
 * Queues asset loads and advances them a slice at a time from Update, handing each result to the
 * request's callback. A request takes an AsyncLoadUnit from the reuse queue, or a new one, fills
 * it and appends it to the pre-load queue. UpdatePreLoad starts each unit's load and moves units
 * still in flight to the loading queue, and UpdateLoading polls those units until they finish.
 * Finished, rejected and removed units return to the post-load queue, which serves as the reuse
 * pool. Each pass stops once 16 ms have elapsed, leaving the rest for the next frame.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Object = UnityEngine.Object;
using System.Diagnostics;

//! 컨텐츠 (프리팹, 이미지, 모델) 메모리 로드 관련

public class AsyncLoadManager : MonoSingletonWithCreateDontDestory<AsyncLoadManager>
{
    /// <summary>
    /// Budget in milliseconds, checked after each unit, so one slow unit can push a pass past it.
    /// Each of the two passes gets its own budget.
    /// </summary>
    const long MAX_PROCESSING_TIME = 16;
    Queue<AsyncLoadUnit> AsyncPreLoadList;
    Queue<AsyncLoadUnit> AsyncLoadingList;
    Queue<AsyncLoadUnit> AsyncPostLoadList;
    Stopwatch ProcessingWatch;

    public AsyncLoadManager()
    {
        ProcessingWatch = new Stopwatch();
        AsyncPreLoadList = new Queue<AsyncLoadUnit>();
        AsyncLoadingList = new Queue<AsyncLoadUnit>();
        AsyncPostLoadList = new Queue<AsyncLoadUnit>();
    }

    /// <summary>
    /// Counts steps, not assets. A unit adds 1 on entering the loading queue and 1 on reaching the
    /// pool, or 2 at once if it goes straight from pre-load to the pool. A removed unit adds 1.
    /// </summary>
    public int LoadedCount
    {
        get;
        private set;
    }

    /// <summary>
    /// Twice the pre-load queue length, matching the 2 steps each pending request adds to
    /// LoadedCount; units already loading are not counted.
    /// </summary>
    public int GetRemCount()
    {
        return (AsyncPreLoadList.Count * 2);
    }

    /// <summary>
    /// Nothing loads until Update runs. A null reqObj makes the unit go to the pool on its first
    /// update with no load and no callback.
    /// </summary>
    public void ReqLoadAsync(string category, string path, System.Type type, object reqObj, OnCompletedAsyncLoad cb, params object[] ps)
    {
        if (null != AsyncPreLoadList)
        {
            AsyncLoadUnit unit = GetAsyncLoadUnit();
            if (null != unit)
            {
                unit.LoadFileCategory = category;
                unit.LoadFilePath = path;
                unit.LoadType = type;
                unit.ReqObject = reqObj;
                unit.Callback = cb;
                unit.InputParams = ps;
                unit.IsLocal = false;
                AsyncPreLoadList.Enqueue(unit);
            }
        }
    }

    public void ReqLocalLoadAsync(string category, string path, System.Type type, object reqObj, OnCompletedAsyncLoad cb, params object[] ps)
    {
        if (null != AsyncPreLoadList)
        {
            AsyncLoadUnit unit = GetAsyncLoadUnit();
            if (null != unit)
            {
                unit.LoadFileCategory = category;
                unit.LoadFilePath = path;
                unit.LoadType = type;
                unit.ReqObject = reqObj;
                unit.Callback = cb;
                unit.InputParams = ps;
                unit.IsLocal = true;
                AsyncPreLoadList.Enqueue(unit);
            }
        }
    }

    public void RemoveLoadAsync(object reqObj)
    {
        // Rotates the queue once. Each of the original Count units is dequeued and then either
        // re-enqueued, keeping its order, or pooled. A unit matches here when its ReqObject is
        // null or is the same reference as reqObj.
        for (int i = AsyncPreLoadList.Count - 1; i >= 0; --i)
        {
            AsyncLoadUnit unit = AsyncPreLoadList.Dequeue();
            if(null != unit && !unit.IsReqObject(reqObj))
            {
                AsyncPreLoadList.Enqueue(unit);
            }
            else
            {
                InsertReuseUnit(unit);
            }
        }

        for (int i = AsyncLoadingList.Count - 1; i >= 0; --i)
        {
            AsyncLoadUnit unit = AsyncLoadingList.Dequeue();
            if (null != unit && !unit.IsReqObject(reqObj))
            {
                AsyncLoadingList.Enqueue(unit);
            }
            else
            {
                InsertReuseUnit(unit);
            }
        }
    }

    /// <summary>
    /// This overload matches only a non-null ReqObject equal to reqObj, with equal category and
    /// path strings.
    /// </summary>
    public void RemoveLoadAsync(string category, string path, object reqObj)
    {
        for (int i = AsyncPreLoadList.Count - 1; i >= 0; --i)
        {
            AsyncLoadUnit unit = AsyncPreLoadList.Dequeue();
            if (null != unit && !unit.IsReqObject(category, path, reqObj))
            {
                AsyncPreLoadList.Enqueue(unit);
            }
            else
            {
                InsertReuseUnit(unit);
            }
        }

        for (int i = AsyncLoadingList.Count - 1; i >= 0; --i)
        {
            AsyncLoadUnit unit = AsyncLoadingList.Dequeue();
            if (null != unit && !unit.IsReqObject(category, path, reqObj))
            {
                AsyncLoadingList.Enqueue(unit);
            }
            else
            {
                InsertReuseUnit(unit);
            }
        }
    }

    void InsertLoadingUnit(AsyncLoadUnit unit)
    {
        if (null != unit)
        {
			AsyncLoadingList.Enqueue(unit);
        }

		++LoadedCount;
    }

    void InsertReuseUnit(AsyncLoadUnit unit, bool preload = false)
    {
        if (null != unit)
        {
            AsyncPostLoadList.Enqueue(unit);
        }

        if(preload)
        {
            ++LoadedCount;
        }

        ++LoadedCount;
    }

    /// <summary>
    /// Reset runs as a unit leaves the pool, so a pooled unit keeps its old callback and request
    /// object until it is handed out again.
    /// </summary>
    AsyncLoadUnit GetAsyncLoadUnit()
    {
        AsyncLoadUnit unit = null;

        if(null != AsyncPostLoadList && AsyncPostLoadList.Count > 0)
        {
            unit = AsyncPostLoadList.Dequeue();
        }
        else
        {
            unit = new AsyncLoadUnit();
        }

        if (null != unit)
        {
            unit.Reset();
        }

        return unit;
    }

    void Update()
    {
        UpdatePreLoad();
        UpdateLoading();
    }

    void UpdatePreLoad()
    {
		if (null != ProcessingWatch
			&& null != AsyncPreLoadList
			&& AsyncPreLoadList.Count > 0)
		{
			ProcessingWatch.Reset();
			ProcessingWatch.Start();

			for (int i = AsyncPreLoadList.Count - 1; i >= 0; --i)
            {
                AsyncLoadUnit unit = AsyncPreLoadList.Dequeue();
                // True means a load is still in flight. False means the unit finished on this
                // first call or had no ReqObject, and it is pooled with 2 steps.
                if(null != unit && unit.OnUpdate())
                {
                    InsertLoadingUnit(unit);
                }
                else
                {
                    InsertReuseUnit(unit, true);
                }

                // The check comes after a unit is handled, so every pass processes at least one
                // unit; unvisited units keep their order for the next frame.
                if (ProcessingWatch.ElapsedMilliseconds >= MAX_PROCESSING_TIME)
                {
                    break;
                }
            }

            ProcessingWatch.Stop();
		}
    }

    void UpdateLoading()
    {
		if (null != ProcessingWatch
			&& null != AsyncLoadingList
			&& AsyncLoadingList.Count > 0)
		{
			ProcessingWatch.Reset();
			ProcessingWatch.Start();

			// Re-enqueued units go to the tail, and the Count fixed at loop start stops this pass
			// from reaching them again.
			for (int i = AsyncLoadingList.Count - 1; i >= 0; --i)
            {
                AsyncLoadUnit unit = AsyncLoadingList.Dequeue();
                if (null != unit && unit.OnUpdate())
                {
                    AsyncLoadingList.Enqueue(unit);
                }
                else
                {
                    InsertReuseUnit(unit, false);
                }

                if (ProcessingWatch.ElapsedMilliseconds >= MAX_PROCESSING_TIME)
                {
                    break;
                }
            }

            ProcessingWatch.Stop();
		}
    }
}

//! 비동기 로드 유닛
public class AsyncLoadUnit
{
    public enum AsyncStatus
    {
        PreLoad = 0,
        Loading = 1,
        Loaded,
        PostLoad
    }

    public string       LoadFileCategory;
    public string       LoadFilePath;
    public System.Type  LoadType;
    /// <summary>
    /// Serves as the liveness flag: OnUpdate returns whether this is non-null, and it is cleared
    /// once the unit is Loaded.
    /// </summary>
    public object       ReqObject;
    public OnCompletedAsyncLoad Callback;
    public object[]     InputParams;
    public AsyncStatus  Status;
    public bool         IsLocal;

    Object                  LoadAsset;
    AssetBundleRequest      OperationAsset;
    ResourceRequest         OperationLocal;

    public AsyncLoadUnit()
    {
        LoadFileCategory = string.Empty;
        LoadFilePath = string.Empty;
    }

    public void Reset()
    {
        Callback = null;
        ReqObject = null;
        InputParams = null;

        OperationAsset = null;
        OperationLocal = null;
        LoadAsset = null;

        LoadFileCategory = string.Empty;
        LoadFilePath = string.Empty;

		IsLocal = false;

        SetStatus(AsyncStatus.PreLoad);
    }

    /// <summary>
    /// A null ReqObject matches any obj, so removal by object also sweeps out units whose request
    /// already finished.
    /// </summary>
    public bool IsReqObject(object obj)
    {
        return (null == ReqObject || ReqObject == obj);
    }

    public bool IsReqObject(string category, string path, object obj)
    {
        if(null != ReqObject 
            && ReqObject == obj    
            && category == LoadFileCategory
            && LoadFilePath == path)
        {
            return true;
        }

        return false;
    }

    void Load()
    {
        if(IsVaild())
		{
            LoadAsync();
            SetStatus(AsyncStatus.Loading);
        }
    }

    bool IsVaild()
    {
        return (null != ReqObject);
    }

    bool IsStatus(AsyncStatus status)
    {
        return (status == Status);
    }

    void SetStatus(AsyncStatus status)
    {
        Status = status;
    }

    /// <summary>
    /// Whichever request is done stores its asset through ResManager.SetLoadObject and moves the
    /// unit to Loaded; an unfinished request leaves the unit in Loading.
    /// </summary>
    void CheckLoadCompleted()
    {
        if(null != OperationAsset && OperationAsset.isDone)
        {
            LoadAsset = OperationAsset.asset;
            ResManager.SetLoadObject(LoadFileCategory, LoadFilePath, LoadAsset);
            SetStatus(AsyncStatus.Loaded);
        }

        if(null != OperationLocal && OperationLocal.isDone)
        {
            LoadAsset = OperationLocal.asset;
            ResManager.SetLoadObject(LoadFileCategory, LoadFilePath, LoadAsset);
            SetStatus(AsyncStatus.Loaded);
        }

        // If the load call set neither request, the unit is Loaded at once and LoadAsset keeps the
        // value that call returned.
        if(null == OperationAsset && null == OperationLocal)
        {
            SetStatus(AsyncStatus.Loaded);
        }
    }

    void LoadAsync()
    {
        if(!IsLocal)
        {
            LoadAsset = ResManager.LoadAsync(LoadFileCategory, LoadFilePath, ref OperationAsset, LoadType);
        }
        else
        {
            LoadAsset = ResManager.LocalLoadAsync(LoadFileCategory, LoadFilePath, ref OperationLocal, LoadType);
        }
    }

    /// <summary>
    /// The steps run in sequence within one call, so a unit can go from PreLoad through Loading and
    /// Loaded to the callback on its first update.
    /// </summary>
    public bool OnUpdate()
    {
        if(IsStatus(AsyncStatus.PreLoad))
        {
            Load();
        }

        if(IsStatus(AsyncStatus.Loading))
        {
            CheckLoadCompleted();
        }

        if(IsStatus(AsyncStatus.Loaded))
        {
            if(IsVaild())
            {
                if(null != Callback)
                {
                    Callback(LoadAsset, InputParams);
                }

                SetStatus(AsyncStatus.PostLoad);
            }

            // Cleared whether or not the callback ran, so this call returns false and the manager
            // pools the unit.
            ReqObject = null;
        }

        return IsVaild();
    }
}
