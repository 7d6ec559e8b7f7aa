/*
 * Loads a tree of PathInfo nodes from the ResPath text asset and lets callers look one level into
 * it. Each node maps a path segment to an optional replacement Path, a Bundle name, and child
 * nodes keyed by the next segment. ResManager walks this tree segment by segment. If the asset is
 * missing, PathDic stays null and GetPathInfo returns null for every key.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;


public class PathInfo
{
	public string Path;
	public string Bundle;
	public bool IncludeSubFolder = true;
	public Dictionary<string, PathInfo> Children;

	public PathInfo GetPath(string path)
	{
		if (Children != null && Children.ContainsKey(path))
		{
			return Children[path];
		}
		return null;
	}
}

public class PathManager
{
	public Dictionary<string, PathInfo> PathDic;

	public PathManager()
	{
		try
		{
			var sw = new System.Diagnostics.Stopwatch();
			sw.Start();

			TextAsset binAsset = Resources.Load("ResPath") as TextAsset;
			if (binAsset != null)
				JsonNetHelper.ReadFile(new MemoryStream(binAsset.bytes), ref PathDic);

			Debug.Log(string.Format("Path loading time : {0} ms", Utility.ElapsedMiliseconds(sw)), GameLogType.LoadPath);
		}
		catch (System.Exception e)
		{
			Debug.LogError(string.Format("Couldn't load the path json file. {0}", e));
		}
	}

	public PathInfo GetPathInfo(string path)
	{
		if (PathDic != null && PathDic.ContainsKey(path))
		{
			return PathDic[path];
		}
		return null;
	}
}
