using UnityEngine;
using System.Collections;

/// <summary>
/// Asset bundle patching. The game here ships no bundles and runs with bundle mode off: there is
/// no file list to fetch, nothing to download, the patch is complete from the start and no
/// bundle is ever returned (assets come from the Resources folder).
/// </summary>
public class AssetBundleManager
{
	/// <summary>
	/// Files checked so far and files to patch.
	/// </summary>
	public int CheckFileCount { get; private set; }
	public int PatchFileCount { get; private set; }

	public bool IsPatchComplete { get; private set; }

	public AssetBundleManager()
	{
		CheckFileCount = 0;
		PatchFileCount = 0;
		IsPatchComplete = true;
	}

	/// <summary>
	/// Fetches the patch's file list; there is none.
	/// </summary>
	public IEnumerator GetFileList(bool isReload)
	{
		yield break;
	}

	public IEnumerator DownloadAssetBundle()
	{
		IsPatchComplete = true;
		yield break;
	}

	/// <summary>
	/// Share of the patch done, from 0 to 1.
	/// </summary>
	public float TotalProgress()
	{
		return PatchFileCount > 0 ? (float)CheckFileCount / PatchFileCount : 1f;
	}

	public string GetPatchProgressInfo()
	{
		return string.Format("{0}/{1}", CheckFileCount, PatchFileCount);
	}

	public string GetCurrentFileProgress()
	{
		return string.Empty;
	}

	public AssetBundle GetAssetBunldle(string bundleName)
	{
		return null;
	}
}
