// Engine stand-in: Resources, TextAsset and AssetBundle, read from the game's Resources folder (text assets and views, see Views.cs).
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public static class Resources
	{
		static readonly string[] s_TextExtensions = { ".txt", ".json", ".bytes", ".xml", ".csv", ".html", ".htm", ".yaml", ".fnt" };
		static string s_Root;
		static Dictionary<string, List<string>> s_Index;
		static readonly Dictionary<string, Object> s_Loaded = new Dictionary<string, Object>();

		// ---- the host's, not the engine's API: the folder the assets are read from ----
		public static string HostRootFolder
		{
			get { return s_Root ?? Path.Combine(AppContext.BaseDirectory, "Resources"); }
			set
			{
				s_Root = value;
				ClearCache();
			}
		}

		public static Object Load(string path)
		{
			return Load(path, typeof(Object));
		}

		public static T Load<T>(string path) where T : Object
		{
			return Load(path, typeof(T)) as T;
		}

		public static Object Load(string path, Type systemTypeInstance)
		{
			if (path == null)
				return null;
			if (systemTypeInstance == null)
				systemTypeInstance = typeof(Object);
			foreach (string file in Files(path))
			{
				Object asset = LoadFile(file);
				if ((object)asset == null)
					continue;
				if (systemTypeInstance.IsInstanceOfType(asset))
					return asset;
				GameObject go = asset as GameObject;
				if ((object)go != null && typeof(Component).IsAssignableFrom(systemTypeInstance))
				{
					foreach (Component c in go.m_Components)
						if (systemTypeInstance.IsInstanceOfType(c))
							return c;
				}
			}
			return null;
		}

		/// <summary>
		/// The asset is loaded at once inside this call, not over later frames as with Unity's
		/// request.
		/// </summary>
		public static ResourceRequest LoadAsync(string path, Type type)
		{
			return new ResourceRequest(Load(path, type));
		}

		/// <summary>
		/// Nothing is unloaded here, unlike Unity, which frees assets no longer referenced.
		/// </summary>
		public static AsyncOperation UnloadUnusedAssets()
		{
			return new AsyncOperation(true);
		}

		internal static void ClearCache()
		{
			s_Index = null;
			s_Loaded.Clear();
		}

		static string Key(string path)
		{
			string p = path.Replace('\\', '/');
			while (p.Contains("//"))
				p = p.Replace("//", "/");
			return p.Trim('/').ToLowerInvariant();
		}

		// the files of an asset path: views first, then assets, then text; the path's case does not matter
		static IEnumerable<string> Files(string path)
		{
			if (s_Index == null)
				BuildIndex();
			List<string> files;
			if (s_Index.TryGetValue(Key(path), out files))
				return files;
			return new string[0];
		}

		static void BuildIndex()
		{
			s_Index = new Dictionary<string, List<string>>();
			string root = HostRootFolder;
			if (!Directory.Exists(root))
				return;
			List<string> all = new List<string>(Directory.GetFiles(root, "*", SearchOption.AllDirectories));
			all.Sort((a, b) => Rank(a).CompareTo(Rank(b)));
			foreach (string file in all)
			{
				string rel = Path.GetRelativePath(root, file).Replace('\\', '/');
				string key = StripExtension(rel);
				if (key == null)
					continue;
				key = Key(key);
				List<string> list;
				if (!s_Index.TryGetValue(key, out list))
					s_Index[key] = list = new List<string>();
				list.Add(file);
			}
		}

		static int Rank(string file)
		{
			if (file.EndsWith(".prefab.json", StringComparison.OrdinalIgnoreCase))
				return 0;
			if (file.EndsWith(".asset.json", StringComparison.OrdinalIgnoreCase))
				return 1;
			return 2;
		}

		static string StripExtension(string rel)
		{
			if (rel.EndsWith(".prefab.json", StringComparison.OrdinalIgnoreCase))
				return rel.Substring(0, rel.Length - ".prefab.json".Length);
			if (rel.EndsWith(".asset.json", StringComparison.OrdinalIgnoreCase))
				return rel.Substring(0, rel.Length - ".asset.json".Length);
			string ext = Path.GetExtension(rel).ToLowerInvariant();
			if (Array.IndexOf(s_TextExtensions, ext) < 0)
				return null;
			return rel.Substring(0, rel.Length - ext.Length);
		}

		// a loaded asset stays the same object until the world is reset, as in the engine
		static Object LoadFile(string file)
		{
			Object asset;
			if (s_Loaded.TryGetValue(file, out asset) && (object)asset != null && !asset.m_Destroyed)
				return asset;
			try
			{
				if (file.EndsWith(".prefab.json", StringComparison.OrdinalIgnoreCase))
					asset = Views.LoadView(file);
				else if (file.EndsWith(".asset.json", StringComparison.OrdinalIgnoreCase))
					asset = Views.LoadAsset(file);
				else
				{
					TextAsset text = new TextAsset(File.ReadAllBytes(file));
					text.name = Path.GetFileNameWithoutExtension(file);
					asset = text;
				}
			}
			catch (Exception e)
			{
				Debug.LogError("Resources: can't read " + file + ": " + e.Message);
				asset = null;
			}
			s_Loaded[file] = asset;
			return asset;
		}
	}

	public class TextAsset : Object
	{
		byte[] m_Bytes;

		public TextAsset()
		{
			m_Bytes = new byte[0];
		}

		internal TextAsset(byte[] bytes)
		{
			m_Bytes = bytes;
		}

		public byte[] bytes { get { return m_Bytes; } }

		public string text
		{
			get
			{
				using (StreamReader r = new StreamReader(new MemoryStream(m_Bytes), System.Text.Encoding.UTF8, true))
					return r.ReadToEnd();
			}
		}

		public override string ToString()
		{
			return text;
		}
	}

	// a bundle's assets are the Resources folder's, by path in any case
	public class AssetBundle : Object
	{
		/// <summary>
		/// The file is never opened, so a bundle is returned even for a path that does not exist,
		/// where Unity returns null on failure.
		/// </summary>
		public static AssetBundle LoadFromFile(string path)
		{
			AssetBundle bundle = new AssetBundle();
			bundle.name = Path.GetFileNameWithoutExtension(path);
			return bundle;
		}

		public bool Contains(string name)
		{
			return (object)Resources.Load(name) != null;
		}

		public Object LoadAsset(string name)
		{
			return Resources.Load(name);
		}

		public AssetBundleRequest LoadAssetAsync(string name, Type type)
		{
			return new AssetBundleRequest(Resources.Load(name, type));
		}
	}
}
