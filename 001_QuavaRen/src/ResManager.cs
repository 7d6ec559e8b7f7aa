/*
 * Central loader that turns a category and relative path into a resource path through the
 * PathManager tree. It loads in this order: the precache, the LoadedObjects cache (created with
 * capacity 50), then an asset bundle or Resources. It also tracks instantiated copies per path so
 * they can be destroyed later. Patch state comes from AssetBundleMgr coroutines, and IsBundleMode
 * chooses between bundle and Resources loading. Load, LoadAsync, LocalLoadAsync and SetLoadObject
 * all key the cache by the string GetPath returns, so changing GetPath changes every cache lookup.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class ResManager : MonoSingletonWithCreateDontDestory<ResManager>
{
	/// <summary>
	/// The shadows' layers (GoHeroModel, GoMonsterModel), numbers GameConf's layers leave free.
	/// </summary>
	public enum eLayerNumber
	{
		ProjectShadow = 23,
		ObstacleShadow = 26,
	}

	public bool IsBundleMode { get; private set; }
	public bool IsPatchComplete { get; private set; }
	public bool IsPatchRestart { get; private set; }

	// Coroutine
	private Coroutine CorDownloadAssetBundle;

	private PathManager PathMgr = new PathManager();

	private LeastRecentlyUsedCache<string, Object> LoadedObjects = new LeastRecentlyUsedCache<string, Object>(50);
	private Dictionary<string, List<GameObject>> InstancingObjects = new Dictionary<string, List<GameObject>>(); 

	public AssetBundleManager AssetBundleMgr = new AssetBundleManager();
	
	public void Init(bool bundle = false)
	{
		// Outside bundle mode nothing needs downloading, so patching counts as done at once; in
		// bundle mode IsPatchComplete stays false until StartPatch finishes.
		IsBundleMode = bundle;

		if (!IsBundleMode)
			IsPatchComplete = true;
	}

	public void SetBundleMode(bool bundle)
	{
		IsBundleMode = bundle;
	}

	public IEnumerator StartPatchInfoLoad()
	{
		yield return StartCoroutine(AssetBundleMgr.GetFileList(false));
	}

	public IEnumerator StartPatch()
	{
		IsPatchComplete = false;
		CorDownloadAssetBundle = StartCoroutine(AssetBundleMgr.DownloadAssetBundle());
		// Polls once per frame, so IsPatchComplete here turns true only after AssetBundleMgr's own
		// flag does.
		while (!AssetBundleMgr.IsPatchComplete)
		{
			yield return null;
		}

		IsPatchComplete = true;
	}

	public void RestartDownloadBundle()
	{
		CorDownloadAssetBundle = StartCoroutine(AssetBundleMgr.DownloadAssetBundle());
	}


	public void StopDownloadBundle()
	{
		if (CorDownloadAssetBundle != null)
			StopCoroutine(CorDownloadAssetBundle);
	}

	public string GetPatchProgressInfo()
	{
		return AssetBundleMgr.GetPatchProgressInfo();
	}

	public string GetCurrentFileProgress()
	{
		return AssetBundleMgr.GetCurrentFileProgress();
	}

	/// <summary>
	/// Walks the arguments as one path. The first segment of the first argument picks a root
	/// PathInfo, and each later segment moves one level down its Children. Each segment is replaced
	/// by the node's Path when the node has one and kept otherwise. Example: GetPath("UI",
	/// "Icons/Sword.png"), with a root "UI" whose Path is "Prefabs/UI" and no child "Icons", gives
	/// "Prefabs/UI/Icons/Sword" outside bundle mode. After "Icons" misses, currentPathInfo stays
	/// null and "Sword" is kept verbatim.
	/// </summary>
	public string GetPath(params object[] variables)
	{
		string altPath = string.Empty;

		PathInfo currentPathInfo = null;
		int size = variables.Length;
		for (int i = 0; i < size; i++)
		{
			string variable = variables[i] as string;

			// In EditorMode, except first variable which is a RES_TYPE.
			if (!InInstance.IsBundleMode && !altPath.Contains("Assets/") && i >= 1)
				variable = variable.Split('.')[0];

			variable = variable.Replace("\\", "/");
			string[] pathSplit = variable.Split('/');
			foreach (string pathVariable in pathSplit)
			{
				string altPathInternal = string.Empty;
				// Within the first argument, a segment that misses the root table leaves
				// currentPathInfo null, so the next segment is also tried at root level; in later
				// arguments a miss ends the descent.
				if (currentPathInfo == null && i == 0)
				{
					currentPathInfo = PathMgr.GetPathInfo(pathVariable);
				}
				else
				{
					if (currentPathInfo != null)
						currentPathInfo = currentPathInfo.GetPath(pathVariable);
				}
				if (currentPathInfo != null && !string.IsNullOrEmpty(currentPathInfo.Path))
				{
					altPathInternal = currentPathInfo.Path;
				}
				else
				{
					altPathInternal = pathVariable;
				}
				// Empty segments, such as those from a leading or doubled slash, are skipped so no
				// empty part is joined.
				if (string.IsNullOrEmpty(altPathInternal))
					continue;
				if (!string.IsNullOrEmpty(altPath))
				{
					altPath = altPath + "/" + altPathInternal;
				}
				else
				{
					altPath = altPathInternal;
				}
			}
		}
		return altPath;
	}

	private static T InternalLoad<T>(string path)
		where T : Object
	{
		T t = null;

		// Paths containing "Assets/" are never passed to Resources, so the result is null for
		// them.
		bool absPath = path.Contains("Assets/");
		if (!absPath)
		{
			path = path.Replace("./", string.Empty);
			t = Resources.Load<T>(path);
		}
		return t;
	}

	private static T InternalLoadFromBundle<T>( string category, string path, string resPath)
		where T : Object
	{
		T t = null;

		AssetBundle bundle = InInstance.GetAssetBundle(category, path);
		if (bundle != null)
		{
			// The bundle is queried with the resolved path lower-cased; if the bundle lacks that
			// name or the asset is not a T, the result is null.
			string lowerResPath = resPath.ToLower();
			if (bundle.Contains(lowerResPath))
				t = bundle.LoadAsset(lowerResPath) as T;
		}

		return t;
	}
	
	public static T Load<T>(string category, string path, bool isLocalLoad = false, bool isPrintError = true)
		where T : Object
	{
		try
		{
			// A precached or cached object of another type makes the cast throw, and the catch
			// below turns that into a null return.
			T t = (T)PrecacheManager.FindPreload(category, path);
			if (t != null)
				return t;

			Object o = null;

			string name = ResManager.Instance.GetPath(category, path);
			if (ResManager.Instance.LoadedObjects.TryGetValue(name, out o))
			{
				Debug.Log(string.Format("Cache-Loaded : {0}", name), GameLogType.ResManager);
				return (T)o;
			}

			// The bundle is used only in bundle mode when isLocalLoad is false; otherwise the
			// resolved name goes to Resources.
			if (InInstance.IsBundleMode && !isLocalLoad)
				t = InternalLoadFromBundle<T>(category, path, name);
			else
				t = InternalLoad<T>(name);
			
			// Only non-null results enter the cache, so a missing resource is looked up again on
			// the next call.
			if (t != null)
			{
				SetRegisterLoadedObject(name, t);

				Debug.Log(string.Format("Loaded : {0}", name), GameLogType.ResManager);
			}
			else if (isPrintError)
				Debug.LogError("Resource null : " + name);

			return t;
		}
		catch (System.Exception e)
		{
			Debug.LogError(string.Format("Exception occured {0}, {1}", category + path, e.Message));
			return null;
		}
	}

	public static GameObject LoadAndInstantiate(string category, string path, bool isLocalLoad = false, bool isManaged = true)
	{
		try
		{
			// Non-local loads append ".prefab". Outside bundle mode GetPath drops it again, while
			// in bundle mode it stays part of the asset name.
			if (!isLocalLoad)
				path += ".prefab";

			GameObject instance = null;

			var original = Load<GameObject>(category, path, isLocalLoad);
			if (original != null)
			{
				instance = Object.Instantiate(original) as GameObject;
			}

			// Unmanaged instances are not tracked, so ResManager.Destroy will not find them and
			// RemoveAll will not destroy them.
			if (isManaged == false)
				return instance;

			// The key is GetPath of the same category and path, including the appended ".prefab",
			// matching the cache key Load used.
			string name = ResManager.Instance.GetPath(category, path);
			if (instance != null)
			{
				if (!ResManager.Instance.InstancingObjects.ContainsKey(name))
					ResManager.Instance.InstancingObjects.Add(name, new List<GameObject>());

				ResManager.Instance.InstancingObjects[name].Add(instance);

				Debug.Log(string.Format("Instantiated : {0}", name), GameLogType.ResManager);
			}
			else
				Debug.LogError("Instance GameObject null : " + name);

			return instance;
		}
		catch (System.Exception e)
		{
			Debug.LogError(string.Format("Exception occured {0}, {1}", category + path, e.Message));
			return null;
		}
	}

	private static void SetRegisterLoadedObject(string resPath, Object obj)
	{
		if (obj != null)
		{
			ResManager.Instance.LoadedObjects.Set(resPath, obj);

			var go = obj as GameObject;
			// GameObjects are also passed to AssetGPULoader, but only in play mode.
			if (go != null && Application.isPlaying)
				AssetGPULoader.Instance.PreLoadObject(go);
		}
	}

	private AssetBundle GetAssetBundle(params object[] variables)
	{
		PathInfo assetBundleInfo = PathMgr.GetPathInfo(variables[0].ToString());
		// When the category node has children, the folders of the path select the deepest matching
		// child, whose Bundle names the file; otherwise the category's own Bundle is used. For
		// example, category "Char" and path "Hero/Knight.prefab", with a child "Hero" whose Bundle
		// is "hero" and no children, ask AssetBundleMgr for "hero.unity3d".
		if (assetBundleInfo.Children != null && assetBundleInfo.Children.Count > 0)
		{
			assetBundleInfo = GetAssetBundleName(assetBundleInfo, variables[1].ToString());
		}

		if (assetBundleInfo != null)
		{
			string bundleName = assetBundleInfo.Bundle + ".unity3d";
			return ResManager.InInstance.AssetBundleMgr.GetAssetBunldle(bundleName.ToLower());
		}

		return null;
	}

	private PathInfo GetAssetBundleName(PathInfo pathInfo, string path)
	{
		path = path.Replace("\\", "/");
		string searchPath = path.Split('/')[0];
		// A leading slash makes the first split element empty, so the second element is used
		// instead.
		if (searchPath == string.Empty)
			searchPath = path.Split('/')[1];

		if (pathInfo.Children.ContainsKey(searchPath))
		{
			PathInfo childPathInfo = pathInfo.Children[searchPath];
			// Recurses while the child still has children, stripping "segment/" from the path
			// first; a segment with no matching child returns null.
			if (childPathInfo.Children != null && childPathInfo.Children.Count > 0)
			{
				string nextPath = path.Replace(searchPath + "/", string.Empty);
				childPathInfo = GetAssetBundleName(childPathInfo, nextPath);
			}

			return childPathInfo;
		}
		return null;
	}

	public void FindSetShader(GameObject obj)
	{
		if (obj == null)
			return;

		Renderer[] renders = obj.GetComponentsInChildren<Renderer>();
		foreach (var render in renders)
		{
			Material[] mats = render.sharedMaterials;
			for (int i = 0; i < mats.Length; ++i)
			{
				if (mats[i] == null || mats[i].shader == null)
					continue;

				string shaderName = mats[i].shader.name;
				// Each material's shader is replaced by the shader Shader.Find returns for the
				// same name. These are sharedMaterials, so every renderer using a material sees
				// the change.
				Shader shader = Shader.Find(shaderName);
				if (shader != null)
					mats[i].shader = shader;
			}
		}
	}

	public static void Destroy(GameObject go)
	{
		if (go == null)
		{
			Debug.LogError(string.Format("GameObject is null. Please to check it the logic."));
			return;
		}

		if (!ResManager.IsValid())
			return; // Ignore app end process.

		// Scans every tracked list from the end so RemoveAt keeps the remaining indexes valid, and
		// prunes destroyed entries along the way. Only a tracked instance is destroyed; an
		// untracked go is logged and left alive.
		foreach (var item in Instance.InstancingObjects)
		{
			List<GameObject> goList = item.Value;
			for (int i = goList.Count - 1; i >= 0; --i)
			{
				GameObject instance = goList[i];
				if (instance == null)
				{
					Debug.LogError(string.Format("Already to remove object. {0}", item.Key));
					goList.RemoveAt(i);
				}

				if (instance == go)
				{
					Debug.Log(string.Format("Destroyed : {0}", item.Key), GameLogType.ResManager);
					Object.Destroy(instance);
					goList.RemoveAt(i);
					return;
				}
			}
		}

		Debug.LogError(string.Format("Already to remove object. {0}", go));
	}

	public static void RemoveAll()
	{
		foreach( var item in Instance.InstancingObjects )
		{
			List<GameObject> goList = item.Value;
			if (goList == null)
				continue;

			for (int i = goList.Count - 1; i >= 0; --i)
			{
				GameObject instance = goList[i];
				if (instance == null)
				{
					Debug.LogError(string.Format("Already to remove object. {0}", item.Key));
					goList.RemoveAt(i);
				}
				else
					Object.Destroy(instance);
			}
		}

		// Object.Destroy takes effect at the end of the frame, so destroyed instances can still
		// exist briefly after the dictionary is cleared.
		Instance.InstancingObjects.Clear();
	}

	public static Dictionary<string, PathInfo> GetPathDic()
	{
		// Builds a new PathManager, which reloads the ResPath asset on every call; later GetPath
		// calls use the reloaded tree.
		Instance.PathMgr = new PathManager();
		return Instance.PathMgr.PathDic;
	}

	private void CheckRes()
	{
		foreach (var item in Instance.InstancingObjects)
		{
			List<GameObject> list = item.Value;
			if (list == null)
				continue;

			// Only prunes destroyed entries; live instances are left untouched.
			for (int i = list.Count - 1; i >= 0; --i)
			{
				GameObject go = list[i];
				if (go == null)
				{
					Debug.LogError(string.Format("Already to remove object. {0}", item.Key));
					list.RemoveAt(i);
				}
			}
		}
	}

	private void Update()
	{
	}

	/// <summary>
	/// Returns the object when it is cached or loaded synchronously. In bundle mode, a cache miss
	/// returns null and sets output to an AssetBundleRequest for the caller to wait on. Outside
	/// bundle mode it delegates to Load, so output stays null.
	/// </summary>
	public static Object LoadAsync(string category, string path, ref AssetBundleRequest output, System.Type type)
	{
		output = null;

		Object o = null;

		string name = Instance.GetPath(category, path);
		if (Instance.LoadedObjects.TryGetValue(name, out o))
		{
			return o;
		}

		if (InInstance.IsBundleMode)
		{
			AssetBundle bundle = InInstance.GetAssetBundle(category, path);
			if (bundle != null)
			{
				string lowerResPath = name.ToLower();
				if (bundle.Contains(lowerResPath))
					output = bundle.LoadAssetAsync(lowerResPath, type);
			}
		}
		else
		{
			o = Load<Object>(category, path);
		}

		if (o == null && output == null)
			Debug.LogError(string.Format("Error LoadAsync : {0}", path));

		return o;
	}

	public static Object LocalLoadAsync(string category, string path, ref ResourceRequest output, System.Type type)
	{
		output = null;

		Object o = null;

		string name = Instance.GetPath(category, path);
		if (Instance.LoadedObjects.TryGetValue(name, out o))
		{
			return o;
		}

		name = name.Replace("./", string.Empty);
		// A cache miss always starts a Resources request, and the finished asset is not cached
		// here; SetLoadObject registers an object under the same resolved key.
		output = Resources.LoadAsync(name, type);

		if (o == null && output == null)
			Debug.LogError(string.Format("Error LocalLoadAsync : {0}", name));

		return o;
	}

	public static void SetLoadObject(string category, string path, Object obj)
	{
		if (obj != null)
		{
			Object o = null;

			string name = Instance.GetPath(category, path);
			// The first registration wins: a second object for the same resolved path is logged
			// and not stored.
			if (Instance.LoadedObjects.TryGetValue(name, out o) == false)
			{
				SetRegisterLoadedObject(name, obj);
				Debug.Log(string.Format("SetLoadObject : {0}, {1}, {2}", category, path, name), GameLogType.ResManager);
			}
			else
			{
				Debug.LogWarning(string.Format("duplicated object : {0}", path));
			}
		}
		else
		{
			Debug.LogError(string.Format("SetLoadObject is null. : {0}", path));
		}
	}
}
