using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;

/// <summary>
/// Asset bundle patching (bundle mode, on a device). GetFileList reads the patch server's file list
/// (BuildInfo.PatchDownURL + PathInfo_Android.json or PathInfo_iOS.json: the game version and
/// each bundle's version and CRC) and compares it with the local metadata in persistentDataPath
/// (GameVersion.json, BundlesVersion.json, BundlesCRCVersion.json): a bundle whose version differs,
/// whose file is missing or whose CRC doesn't match is to be patched. DownloadAssetBundle fetches
/// those into persistentDataPath/Bundles, noting each in the metadata as it lands. Outside bundle
/// mode no list is read: nothing to download, complete from the start.
/// </summary>
public class AssetBundleManager
{
	/// <summary>
	/// The patch server's file list.
	/// </summary>
	public class PatchFileList
	{
		public int GameVersion;
		public List<PatchFile> Bundles = new List<PatchFile>();
	}

	public class PatchFile
	{
		public string Name;
		public int Version;
		public uint CRC;
	}

	/// <summary>
	/// Files checked so far and files to patch.
	/// </summary>
	public int CheckFileCount { get; private set; }
	public int PatchFileCount { get; private set; }

	public bool IsPatchComplete { get; private set; }

	private PatchFileList ServerList;
	private List<PatchFile> PatchFiles = new List<PatchFile>();
	private WWW CurrentDownload;
	private Dictionary<string, AssetBundle> LoadedBundles = new Dictionary<string, AssetBundle>();

	public AssetBundleManager()
	{
		CheckFileCount = 0;
		PatchFileCount = 0;
		IsPatchComplete = true;
	}

	static string PatchURL
	{
		get { return MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.BuildInfo.PatchDownURL; }
	}

	static string LocalPath(string name)
	{
		return Path.Combine(Application.persistentDataPath, name);
	}

	static string BundlePath(string name)
	{
		return Path.Combine(LocalPath("Bundles"), name);
	}

	static T ReadLocal<T>(string name) where T : new()
	{
		string file = LocalPath(name);
		return File.Exists(file) ? JsonConvert.DeserializeObject<T>(File.ReadAllText(file)) : new T();
	}

	static void WriteLocal(string name, object value)
	{
		Directory.CreateDirectory(Application.persistentDataPath);
		File.WriteAllText(LocalPath(name), JsonConvert.SerializeObject(value, Formatting.Indented));
	}

	/// <summary>
	/// Fetches the patch's file list and picks the bundles to patch.
	/// </summary>
	public IEnumerator GetFileList(bool isReload)
	{
		string listName = Application.platform == RuntimePlatform.IPhonePlayer ? GameConf.PatchFileName_iOS : GameConf.PatchFileName_Android;
		WWW www = new WWW(PatchURL + listName);
		yield return www;
		if (string.IsNullOrEmpty(www.error) == false)
		{
			Debug.LogError(string.Format("AssetBundleManager : no file list {0} : {1}", www.url, www.error));
			www.Dispose();
			yield break;
		}
		ServerList = JsonConvert.DeserializeObject<PatchFileList>(www.text);
		www.Dispose();

		Dictionary<string, int> versions = ReadLocal<Dictionary<string, int>>(StorageInfo.BundlesVersionFileName);
		Dictionary<string, uint> crcs = ReadLocal<Dictionary<string, uint>>(StorageInfo.BundlesCRCVersionFileName);
		PatchFiles.Clear();
		foreach (PatchFile file in ServerList.Bundles)
		{
			int version;
			uint crc;
			if (versions.TryGetValue(file.Name, out version) == false || version != file.Version
				|| crcs.TryGetValue(file.Name, out crc) == false || crc != file.CRC
				|| File.Exists(BundlePath(file.Name)) == false || CRC32(File.ReadAllBytes(BundlePath(file.Name))) != file.CRC)
			{
				PatchFiles.Add(file);
			}
		}
		CheckFileCount = 0;
		PatchFileCount = PatchFiles.Count;
		IsPatchComplete = PatchFiles.Count == 0;
	}

	/// <summary>
	/// Downloads the bundles to patch, one after another; a failed download stops here (the patch
	/// stays incomplete; RestartDownloadBundle starts again from the file that failed).
	/// </summary>
	public IEnumerator DownloadAssetBundle()
	{
		Dictionary<string, int> versions = ReadLocal<Dictionary<string, int>>(StorageInfo.BundlesVersionFileName);
		Dictionary<string, uint> crcs = ReadLocal<Dictionary<string, uint>>(StorageInfo.BundlesCRCVersionFileName);
		while (CheckFileCount < PatchFiles.Count)
		{
			PatchFile file = PatchFiles[CheckFileCount];
			CurrentDownload = new WWW(PatchURL + file.Name);
			yield return CurrentDownload;
			if (string.IsNullOrEmpty(CurrentDownload.error) == false || CRC32(CurrentDownload.bytes) != file.CRC)
			{
				Debug.LogError(string.Format("AssetBundleManager : {0} not downloaded : {1}", file.Name, CurrentDownload.error ?? "CRC"));
				CurrentDownload = null;
				yield break;
			}
			Directory.CreateDirectory(LocalPath("Bundles"));
			File.WriteAllBytes(BundlePath(file.Name), CurrentDownload.bytes);
			CurrentDownload = null;
			versions[file.Name] = file.Version;
			crcs[file.Name] = file.CRC;
			WriteLocal(StorageInfo.BundlesVersionFileName, versions);
			WriteLocal(StorageInfo.BundlesCRCVersionFileName, crcs);
			CheckFileCount++;
		}
		if (ServerList != null)
		{
			Dictionary<string, int> game = new Dictionary<string, int>();
			game["GameVersion"] = ServerList.GameVersion;
			WriteLocal(StorageInfo.GameVersionFileName, game);
		}
		IsPatchComplete = true;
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

	/// <summary>
	/// The file being downloaded, or nothing between files.
	/// </summary>
	public string GetCurrentFileProgress()
	{
		return CurrentDownload == null ? string.Empty : Path.GetFileName(CurrentDownload.url);
	}

	/// <summary>
	/// A downloaded bundle by its file name, loaded once; null when it isn't there.
	/// </summary>
	public AssetBundle GetAssetBunldle(string bundleName)
	{
		AssetBundle bundle;
		if (LoadedBundles.TryGetValue(bundleName, out bundle))
			return bundle;
		if (File.Exists(BundlePath(bundleName)) == false)
			return null;
		bundle = AssetBundle.LoadFromFile(BundlePath(bundleName));
		LoadedBundles[bundleName] = bundle;
		return bundle;
	}

	static uint CRC32(byte[] data)
	{
		uint crc = 0xFFFFFFFF;
		for (int i = 0; i < data.Length; i++)
		{
			crc ^= data[i];
			for (int k = 0; k < 8; k++)
				crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;
		}
		return ~crc;
	}
}
