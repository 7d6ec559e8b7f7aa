using UnityEngine;
using System;
using System.IO;
using Newtonsoft.Json;

/// <summary>
/// The build's addresses and version, read from the settings file shipped with the game
/// (Resources/Settings/BuildInfo.json). Environment variables override it:
/// QUAVAREN_BUILDINFO names another settings file, QUAVAREN_SERVER_IP and QUAVAREN_SERVER_PORT
/// replace the entry server's address, QUAVAREN_WEB_ADDRESS (host:port) the web servers'. Without any setting the entry server is 127.0.0.1.
/// </summary>
public class BuildInfo
{
	public const string SETTINGS_PATH = "Settings/BuildInfo";
	public const string ENV_FILE = "QUAVAREN_BUILDINFO";
	public const string ENV_SERVER_IP = "QUAVAREN_SERVER_IP";
	public const string ENV_SERVER_PORT = "QUAVAREN_SERVER_PORT";
	public const string ENV_WEB_ADDRESS = "QUAVAREN_WEB_ADDRESS";

	/// <summary>
	/// The entry server, where the login starts.
	/// </summary>
	public string ServerIP = "127.0.0.1";
	public int ServerPort = 10001;

	/// <summary>
	/// Where asset bundles are downloaded from (unused while bundle mode is off).
	/// </summary>
	public string PatchDownURL = string.Empty;
	public string FrontWebServerURL = string.Empty;
	public string ErrorPushURL = string.Empty;

	/// <summary>
	/// The build number the market's apkVersion is compared with, and the version shown.
	/// </summary>
	public int VersionCode = 1;
	public string VersionName = "1.0.0";

	public string GetDisplayVersionString()
	{
		return string.Format("Ver {0}", VersionName);
	}

	public static BuildInfo Load()
	{
		BuildInfo info = new BuildInfo();

		string text = null;
		string file = Environment.GetEnvironmentVariable(ENV_FILE);
		if (!string.IsNullOrEmpty(file))
		{
			try
			{
				text = File.ReadAllText(file);
			}
			catch (Exception e)
			{
				Debug.LogError(string.Format("BuildInfo : can't read {0} : {1}", file, e.Message));
			}
		}
		if (text == null)
		{
			TextAsset asset = Resources.Load<TextAsset>(SETTINGS_PATH);
			if (asset != null)
				text = System.Text.Encoding.UTF8.GetString(asset.bytes);
		}

		if (!string.IsNullOrEmpty(text))
		{
			try
			{
				JsonConvert.PopulateObject(text, info);
			}
			catch (Exception e)
			{
				Debug.LogError(string.Format("BuildInfo : bad settings : {0}", e.Message));
			}
		}

		string ip = Environment.GetEnvironmentVariable(ENV_SERVER_IP);
		if (!string.IsNullOrEmpty(ip))
			info.ServerIP = ip;

		int port;
		if (int.TryParse(Environment.GetEnvironmentVariable(ENV_SERVER_PORT), out port))
			info.ServerPort = port;

		// the web servers (patch, front web) at another host:port, each URL keeping its path
		string web = Environment.GetEnvironmentVariable(ENV_WEB_ADDRESS);
		if (!string.IsNullOrEmpty(web))
		{
			info.PatchDownURL = WithAddress(info.PatchDownURL, web);
			info.FrontWebServerURL = WithAddress(info.FrontWebServerURL, web);
		}

		return info;
	}

	static string WithAddress(string url, string address)
	{
		Uri uri;
		if (!Uri.TryCreate(url, UriKind.Absolute, out uri))
			return url;
		return uri.Scheme + "://" + address + uri.PathAndQuery;
	}
}
