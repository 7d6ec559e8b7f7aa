using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Loads one map (a prefab under the "Map" resource path) through a MapManager and holds it until
/// DestroyMap. Parameters: 0 the map path ("Folder/Name"), 1 the create-scene flag (no
/// pathfinding set-up), 2 true or a requesting object to load asynchronously. A map missing from
/// the resources loads as a blank placeholder: an empty root with an empty Ground.
/// </summary>
public class MapLoadState : GameSubState_Base
{
	/// <summary>
	/// Placeholder prefabs made for missing maps, by map path; kept inactive over scene loads.
	/// </summary>
	private static Dictionary<string, GameObject> Placeholders = new Dictionary<string, GameObject>();

	private MapManager MapMng;
	private string MapName;
	private bool IsAsync;
	private bool IsPlaceholder;

	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);

		MapName = GetParam<string>(0);
		bool isCreateScene = HasParam(1) && GetParam<bool>(1);
		IsAsync = HasParam(2) && (StateParams[2] is bool ? (bool)StateParams[2] : StateParams[2] != null);
		IsPlaceholder = SetPlaceholderIfMissing();

		MapMng = new MapManager();
		if (IsAsync)
			MapMng.LoadAsyncMap(MapName, isCreateScene);
		else
			MapMng.LoadMap(MapName, isCreateScene);

		ShowPlaceholder();
	}

	public override void OnUpdate()
	{
		base.OnUpdate();
		ShowPlaceholder();
	}

	private string GetMapFilename()
	{
		return MapName + ".prefab";
	}

	/// <summary>
	/// Registers a blank map under the map's path when the resources have none, so MapManager
	/// loads that instead.
	/// </summary>
	private bool SetPlaceholderIfMissing()
	{
		if (ResManager.Load<GameObject>("Map", GetMapFilename(), false, false) != null)
			return false;

		GameObject placeholder;
		if (!Placeholders.TryGetValue(MapName, out placeholder) || placeholder == null)
		{
			string[] names = MapName.Split('/');
			placeholder = new GameObject(names[names.Length - 1]);
			GameObject ground = new GameObject("Ground");
			ground.transform.parent = placeholder.transform;
			GameObject floor = new GameObject("Ground_01");
			floor.transform.parent = ground.transform;
			// The prefab itself stays hidden; the map made from it is shown once loaded.
			placeholder.SetActive(false);
			Object.DontDestroyOnLoad(placeholder);
			Placeholders[MapName] = placeholder;
		}

		Debug.LogWarning(string.Format("Map {0} is missing; a blank map stands in.", MapName));
		ResManager.SetLoadObject("Map", GetMapFilename(), placeholder);
		return true;
	}

	private void ShowPlaceholder()
	{
		if (IsPlaceholder && MapMng != null && MapMng.IsComplected())
		{
			IsPlaceholder = false;
			MapMng.SetActive(true);
		}
	}

	public bool IsComplected()
	{
		return MapMng != null && MapMng.IsComplected();
	}

	/// <summary>
	/// After an asynchronous load: applies the map's fog and lightmaps to the scene.
	/// </summary>
	public void PostLoadAsync()
	{
		if (MapMng != null)
			MapMng.SetRenderSettings();
	}

	public void SetParent(GameObject parent)
	{
		if (MapMng != null)
			MapMng.SetParent(parent);
	}

	public void SetPosition(Vector3 pos)
	{
		if (MapMng != null)
			MapMng.SetPosition(pos);
	}

	public void SetRotation(Vector3 rot, bool isWorldSpace)
	{
		if (MapMng != null)
			MapMng.SetRotation(rot, isWorldSpace);
	}

	public void SetActive(bool act)
	{
		if (MapMng != null)
			MapMng.SetActive(act);
	}

	/// <summary>
	/// Tile updates of the map's navmesh are manual (MapManager turns the automatic ones off):
	/// asks for one after a navmesh cut changed.
	/// </summary>
	public void ForceUpdateTile()
	{
		if (MapMng != null && MapMng.TileHandler != null)
			MapMng.TileHandler.SendMessage("ForceUpdate", SendMessageOptions.DontRequireReceiver);
	}

	/// <summary>
	/// Destroys the map, and cancels its load if it is still on the way.
	/// </summary>
	public void DestroyMap()
	{
		if (MapMng == null)
			return;

		if (IsAsync && !MapMng.IsComplected() && AsyncLoadManager.IsValid())
			AsyncLoadManager.Instance.RemoveLoadAsync("Map", GetMapFilename(), ResManager.Instance);

		MapMng.Destroy();
		MapMng = null;
		IsPlaceholder = false;
	}
}
