/*
 * Holds the remote storage base address and the version file names, and builds local file paths
 * per platform. GetAppStoragePath prefixes a name with persistentDataPath on Android and iOS, or
 * with the working directory elsewhere. GetDocumentsFilePath picks a folder derived from Unity's
 * data paths for each platform.
 */
using System.IO;
using UnityEngine;

public class StorageInfo
{
	/// <summary>
	/// 현재 주소는 S3유저의 public 경로입니다.
	/// S3 서버를 따로구축하거나, 경로타입이 달라질 경우 이부분을 설정해주시면됩니다.
	/// </summary>
	public static string ServerStorageURL = "https://s3-ap-northeast-1.amazonaws.com/";
	
	public static string GameVersionFileName = "GameVersion.json";

	public static string BundlesVersionFileName = "BundlesVersion.json";
	
	public static string BundlesCRCVersionFileName = "BundlesCRCVersion.json";


	/// <summary>
	/// Read once when the class is initialised, while GetDocumentsFilePath reads
	/// Application.platform on each call.
	/// </summary>
	private static RuntimePlatform BundlesPlatform = Application.platform;

	public static string GetAppStoragePath(string name)
	{
		string basepath;

		if (BundlesPlatform == RuntimePlatform.Android)
			basepath = Application.persistentDataPath;
		else if (BundlesPlatform == RuntimePlatform.IPhonePlayer)
			basepath = Application.persistentDataPath;
		else
			basepath = Path.GetFullPath(".");

		// Plain concatenation adds no separator: a basepath of "/data" and a name of "x.json" give
		// "/datax.json".
		return basepath+name;
	}

	public static string GetDocumentsFilePath(string filename)
	{
		string dataPath;
		switch (Application.platform)
		{
			case RuntimePlatform.WindowsEditor:
				dataPath = Application.dataPath;
				// Two cuts climb two folders above Assets: "C:/Proj/Game/Assets" becomes
				// "C:/Proj".
				dataPath = dataPath.Substring(0, dataPath.LastIndexOf('/'));
				dataPath = dataPath.Substring(0, dataPath.LastIndexOf('/'));
				return Path.Combine(dataPath, filename);
			case RuntimePlatform.IPhonePlayer:
				// Drops the last five characters, then cuts back to the previous slash. For
				// example, "/a/b/App.app/Data" becomes "/a/b/App.app", then "/a/b", and the file
				// goes under "/a/b/Documents".
				dataPath = Application.dataPath.Substring(0, Application.dataPath.Length - 5);
				dataPath = dataPath.Substring(0, dataPath.LastIndexOf('/'));
				return Path.Combine(Path.Combine(dataPath, "Documents"), filename);
			case RuntimePlatform.Android:
				dataPath = Application.persistentDataPath;
				// Uses the parent folder of persistentDataPath.
				dataPath = dataPath.Substring(0, dataPath.LastIndexOf('/'));
				return Path.Combine(dataPath, filename);
			default:
				dataPath = Application.dataPath;
				return Path.Combine(dataPath, filename);
		}
	}
}
