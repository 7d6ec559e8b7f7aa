/*
 * Collects asset requests keyed by resolved path, then on a later Update starts one asynchronous
 * load per entry and stores each result so FindPreload can serve it ahead of a normal load. Total
 * and Cur form a progress count: Total is set when the batch starts, and Cur rises as each load
 * completes, fails, or is found already present.
 */
using UnityEngine;
using System.Collections.Generic;

public class PrecacheManager : MonoSingletonWithCreate<PrecacheManager>
{
	public int Total;
	public int Cur;
	private Dictionary<string, string[]> PreLoadSymbols = new Dictionary<string, string[]>();
	private Dictionary<string, Object> PreLoadObjs = new Dictionary<string, Object>();

	
	public void ReqPreload(string category, string path)
	{
		var fullpath = ResManager.Instance.GetPath(category, path);
		// Keys are full resolved paths, so two category/path pairs that resolve to the same path
		// are queued once.
		if (PreLoadObjs.ContainsKey(fullpath))
			return;

		PreLoadObjs.Add(fullpath, null);
		PreLoadSymbols.Add(fullpath, new string[] { category, path });
	}

	public static Object FindPreload(string category, string path)
	{
		if (PrecacheManager.IsValid())
		{
			string fullpath = ResManager.Instance.GetPath(category, path);
			// A key that is queued but not yet loaded, or whose load failed, is present with a
			// null value, so null comes back and ResManager.Load falls through to its own lookups.
			if (PrecacheManager.Instance.PreLoadObjs.ContainsKey(fullpath))
			{
				Debug.Log(string.Format("Precached-Load : {0}", path), GameLogType.ResManager);
				return PrecacheManager.Instance.PreLoadObjs[fullpath];
			}
		}
		
		return null;
	}
	
	private void Update()
	{
		// This runs once: after the first batch Total is nonzero, and nothing in this class resets
		// it, so requests queued later keep null values.
		if (Total == 0 && PreLoadObjs.Count > 0)
			RunPrecache();
	}
	
	private void RunPrecache()
	{
		Total = PreLoadObjs.Count;
		
		var keys = new List<string>(PreLoadObjs.Keys);
		foreach(var key in keys)
		{
			if (PreLoadObjs[key] == null)
				AsyncLoadManager.Instance.ReqLoadAsync( PreLoadSymbols[key][0], PreLoadSymbols[key][1], typeof(GameObject), this, (x, y) => OnComplected(x, y), key);
			else
				++Cur;
		}
	}
	
	private void OnComplected(Object obj, params object[] ps)
	{
		var key = ps[0] as string;
		
		// Failed loads still increment Cur, so Cur reaches Total even when some files are missing.
		if (obj != null)
			PreLoadObjs[key] = obj;
		else
			Debug.LogError(string.Format("Failed precache-file loading. {0}", key));
		
		++Cur;
	}

	protected override void OnDestroy()
	{
		base.OnDestroy();
		PreLoadSymbols.Clear();
		PreLoadObjs.Clear();
	}
}
