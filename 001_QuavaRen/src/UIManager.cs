using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The NGUI root of the scene: three panels (PanelNGUI1 screens, PanelNGUI2 popups, PanelNGUI3
/// alerts and loading) with their cameras, the alert and shortage popups, the loading screen, the
/// network-block overlay and the screen to open again on return to town. Placed in the title
/// scene and kept over scene loads; a missing panel or camera is made under it at Awake
/// (Panel_NGUI1..3, Camera_NGUI1..3).
/// </summary>
public partial class UIManager : MonoBehaviour
{
	public enum SCENE_ORDER
	{
		NONE,
		TITLE,
		CREATE_PLAYER,
		TOWN,
		DUNGEON,
		SCENE_ORDER_ADVENTURE,
		SCENE_ORDER_RAID,
	}

	/// <summary>
	/// Other names for the scenes of SCENE_ORDER: the lobby is the town.
	/// </summary>
	public static class Scene
	{
		public const SCENE_ORDER Lobby = SCENE_ORDER.TOWN;
		public const SCENE_ORDER Town = SCENE_ORDER.TOWN;
		public const SCENE_ORDER Dungeon = SCENE_ORDER.DUNGEON;
	}

	public static UIManager s_ins;

	public static UIManager getinstance
	{
		get { return s_ins; }
	}

	public GameObject PanelNGUI1;
	public GameObject PanelNGUI2;
	public GameObject PanelNGUI3;

	public Camera NGUICamera1;
	public Camera NGUICamera2;
	public Camera NGUICamera3;

	/// <summary>
	/// True while a boss entrance is played (units and auto battle wait for it).
	/// </summary>
	public bool m_isBossSpawnStart = false;

	private SCENE_ORDER CurrentScene = SCENE_ORDER.NONE;

	private Type ReserveStateType = null;
	private int ReserveEpisodeID = 0;

	private GameObject NetworkBlockObj = null;
	private Dictionary<string, float> NetworkBlockKeys = new Dictionary<string, float>();

	void Awake()
	{
		if (s_ins != null && s_ins != this)
		{
			Destroy(gameObject);
			return;
		}
		s_ins = this;
		DontDestroyOnLoad(gameObject);

		PanelNGUI1 = FindOrCreatePanel(PanelNGUI1, 1);
		PanelNGUI2 = FindOrCreatePanel(PanelNGUI2, 2);
		PanelNGUI3 = FindOrCreatePanel(PanelNGUI3, 3);
		NGUICamera1 = FindOrCreateCamera(NGUICamera1, 1);
		NGUICamera2 = FindOrCreateCamera(NGUICamera2, 2);
		NGUICamera3 = FindOrCreateCamera(NGUICamera3, 3);
	}

	void OnDestroy()
	{
		if (s_ins == this)
			s_ins = null;
	}

	GameObject FindOrCreatePanel(GameObject panel, int number)
	{
		if (panel != null)
			return panel;
		string name = "Panel_NGUI" + number;
		Transform child = transform.Find(name);
		if (child != null)
			return child.gameObject;
		GameObject go = new GameObject(name);
		go.transform.parent = transform;
		go.AddComponent<UIPanel>().depth = number * 100;
		return go;
	}

	Camera FindOrCreateCamera(Camera cam, int number)
	{
		if (cam != null)
			return cam;
		string name = "Camera_NGUI" + number;
		Transform child = transform.Find(name);
		if (child != null && child.GetComponent<Camera>() != null)
			return child.GetComponent<Camera>();
		GameObject go = new GameObject(name);
		go.transform.parent = transform;
		Camera newCam = go.AddComponent<Camera>();
		newCam.orthographic = true;
		newCam.depth = number;
		return newCam;
	}

	/// <summary>
	/// Puts a view under a panel, keeping its local placement.
	/// </summary>
	static void Attach(GameObject go, GameObject parent)
	{
		if (go != null && parent != null)
		{
			go.transform.SetParent(parent.transform, false);
			go.layer = parent.layer;
		}
	}

	#region scene
	public SCENE_ORDER getCurrentScene
	{
		get { return CurrentScene; }
	}

	/// <summary>
	/// The UI of a newly loaded scene: records the scene, and for the town the screen to open again
	/// once it has loaded ("OpenReserveState" opens it and clears it).
	/// </summary>
	public void LoadScene(SCENE_ORDER order, Type reserveState, int episodeID = 0)
	{
		CurrentScene = order;
		if (reserveState != null)
			InitReserveStateInfo(reserveState, episodeID);
		SetNetworkBlockClear();
	}

	public Type GetReserveState
	{
		get { return ReserveStateType; }
	}

	public int GetReserveEpisodeID
	{
		get { return ReserveEpisodeID; }
	}

	/// <summary>
	/// null clears the reserve.
	/// </summary>
	public void InitReserveStateInfo(Type reserveState, int episodeID = 0)
	{
		ReserveStateType = reserveState;
		ReserveEpisodeID = (reserveState != null) ? episodeID : 0;
	}
	#endregion



	#region network block
	/// <summary>
	/// Blocks UI input while a request named key is pending; each key is lifted by its own false
	/// call. The blocker is an empty full-screen object under PanelNGUI3; delay is the seconds
	/// before it counts as shown (NetworkBlockShown).
	/// </summary>
	public void SetNetworkBlock(bool enable, string key, float delay = 0f)
	{
		if (key == null)
			key = string.Empty;

		if (enable)
			NetworkBlockKeys[key] = Time.realtimeSinceStartup + Mathf.Max(0f, delay);
		else
			NetworkBlockKeys.Remove(key);

		RenewalNetworkBlock();
	}

	public bool IsNetworkBlock
	{
		get { return NetworkBlockKeys.Count > 0; }
	}

	void SetNetworkBlockClear()
	{
		NetworkBlockKeys.Clear();
		RenewalNetworkBlock();
	}

	void RenewalNetworkBlock()
	{
		if (NetworkBlockObj == null)
		{
			if (NetworkBlockKeys.Count == 0)
				return;
			NetworkBlockObj = new GameObject("NetworkBlock");
			Attach(NetworkBlockObj, PanelNGUI3);
			BoxCollider coll = NetworkBlockObj.AddComponent<BoxCollider>();
			coll.size = new Vector3(10000f, 10000f, 1f);
		}
		NetworkBlockObj.SetActive(NetworkBlockKeys.Count > 0);
	}
	#endregion
}
