/*
 * Owns the town's scene objects: up to three map instances (town, raid lobby and PvP lobby), each
 * loaded as a map-load sub-state of the global game state manager, plus a root object for NPCs and
 * the placement of one UI root. Init creates the NPC root and moves the UI root up out of the way.
 * Clear reverses that, destroys the maps and removes all units. Callers run the Load coroutines,
 * which wait for their loader and then place the map under this manager. SwitchMap then picks
 * which view is visible, and the Destroy methods tear each loader down.
 */
using UnityEngine;
using System.Collections;

public class TownManager : MonoSingletonWithCreate<TownManager>
{
    private const string TownMapName = "MAP_Prontera_Town";
    private const string RaidLobbMapyName = "MAP_raid_lobby_room";
    private const string PvPRoomMapName = "MAP_PVP_LOBBY_1";

    /// <summary>
    /// Each loader is null until its Load coroutine starts and again after its Destroy method runs.
    /// Every method below checks for null before using one.
    /// </summary>
    protected MapLoadState RaidMapLoader = null;
    protected MapLoadState MainMapLoader = null;
    protected MapLoadState PvPMapLoader = null;

    /// <summary>
    /// True only while a PvP lobby load has been started and not yet destroyed.
    /// </summary>
    public bool IsPvPMapLoader
    {
        get { return PvPMapLoader != null; }
    }

    /// <summary>
    /// Fixed offset applied to the raid lobby map after it loads. PvPMapPos is applied the same way
    /// to the PvP map, which also gets a 270-degree turn about the vertical axis.
    /// </summary>
    public Vector3 RaidMapPos
    {
        get { return new Vector3(0f, 500f, 0f); }
    }

    public Vector3 PvPMapPos
    {
        get { return new Vector3(-100f, 500f, 0f); }
    }

    public GameObject NpcRoot { get; private set; }

	/// <summary>
	/// Tears down in this order: maps, the NPC root, cached and live units, and finally the UI root
	/// returned to y = 0, reversing Init.
	/// </summary>
	public void Clear()
    {
        DestroyMap();
        DestroyNpcRoot();
        ClearAllUnit();
        FarawayUIRoot(false);
    }

    public void Init()
    {
        FarawayUIRoot(true);
        CreateNpcRoot();
    }

    /// <summary>
    /// Empties the unit manager's cache before removing all units.
    /// </summary>
    protected void ClearAllUnit()
    {
        MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.RemoveAllCache();
        MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.RemoveAll();
    }

    /// <summary>
    /// Registers the player's index as the avatar ID and creates the player unit from the actor
    /// data for that index. If the avatar exists, it optionally hooks network host events and sets
    /// up the HUD.
    /// </summary>
    public IEnumerator CreateAvatar(bool isNetwork)
    {
        var id = Singleton<VData>.Instance.Player.index;
        MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.AvatarInfo.SetID(id);
        MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.CreatePlayer(id, ActorManager.GetDataFromIndex(id), false);

        var avatar = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar;
        if (avatar != null)
        {
            if (isNetwork)
                avatar.AddNetworkHostEvent();
            // The town's heroes carry their name tags.
            avatar.Status.InitHUD(avatar);

            // The camera call needs TownSubManager, so the coroutine yields one frame at a time
            // until it exists. With no avatar it only logs an error and ends.
            while (!MonoSingleton<TownSubManager>.IsValid())
                yield return null;

            MonoSingleton<TownSubManager>.Instance.SetAvatarCamera(avatar.transform);
        }
        else
        {
            Debug.LogError("Not yet exits a avatar.");
        }
    }

    private void CreateNpcRoot()
    {
        // A second call keeps the existing root. The root is parented under this manager, so it
        // moves with it.
        if (NpcRoot == null)
        {
            NpcRoot = new GameObject("NpcRoot");
            NpcRoot.transform.parent = transform;
        }
    }

    private void DestroyNpcRoot()
    {
        if (NpcRoot != null)
        {
            Object.Destroy(NpcRoot);
            NpcRoot = null;
        }
    }

    /// <summary>
    /// Moves the parent of the first NGUI panel to (0, 1000, 0) when true and back to the origin
    /// when false. Init uses the first form and Clear the second.
    /// </summary>
    private void FarawayUIRoot(bool moving)
    {
        UIManager.getinstance.PanelNGUI1.transform.parent.position = new Vector3(0f, moving ? 1000 : 0, 0f);
    }

    /// <summary>
    /// The map path repeats the name as folder and asset, e.g.
    /// "MAP_Prontera_Town/MAP_Prontera_Town". If LoadMap returned null, the wait loop ends at once
    /// and nothing is set up. Otherwise it yields each frame until the load is complete, then runs
    /// post-load and parents the map here.
    /// </summary>
    public IEnumerator LoadMainMap()
    {
        MainMapLoader = LoadMap(TownMapName + "/" + TownMapName);
        while (MainMapLoader != null && 
               !MainMapLoader.IsComplected())
            yield return null;
        if (MainMapLoader != null)
        {
            MainMapLoader.PostLoadAsync();
            MainMapLoader.SetParent(gameObject);
        }
    }

    public IEnumerator LoadRaidMap()
    {
        RaidMapLoader = LoadMap(RaidLobbMapyName + "/" + RaidLobbMapyName);
        while (RaidMapLoader != null && 
               !RaidMapLoader.IsComplected())
            yield return null;
        if (RaidMapLoader != null)
        {
            RaidMapLoader.PostLoadAsync();
            RaidMapLoader.SetPosition(RaidMapPos);
            RaidMapLoader.SetParent(gameObject);
        }
    }

    /// <summary>
    /// Unlike the other two loaders, an existing PvP loader is reused rather than replaced. A
    /// repeat call skips the new load and only reapplies post-load, position, rotation and parent.
    /// </summary>
    public IEnumerator LoadPvPMap()
    {
        if(PvPMapLoader == null)
            PvPMapLoader = LoadMap(PvPRoomMapName + "/" + PvPRoomMapName);
        
        while (PvPMapLoader != null && 
               !PvPMapLoader.IsComplected())
            yield return null;
        if (PvPMapLoader != null)
        {
            PvPMapLoader.PostLoadAsync();
            PvPMapLoader.SetPosition(PvPMapPos);
            PvPMapLoader.SetRotation(Vector3.up * 270f, false);
            PvPMapLoader.SetParent(gameObject);
        }
    }

    /// <summary>
    /// raid=true shows the raid lobby and pvp=true shows the PvP lobby. With both false, the town
    /// map and NPCs are shown. If both are true, both lobby maps are active and the town map and
    /// NPCs are hidden.
    /// </summary>
    public void SwitchMap(bool raid, bool pvp)
    {
        if (RaidMapLoader != null)
        {
            RaidMapLoader.SetActive(raid);
        }

        if (PvPMapLoader != null)
        {
            PvPMapLoader.SetActive(pvp);
        }

        if (MainMapLoader != null)
        {
            MainMapLoader.SetActive(raid == false && pvp == false);
        }

        if (NpcRoot != null)
        {
            NpcRoot.SetActive(raid == false && pvp == false);
        }
    }

    /// <summary>
    /// Adds the map as a sub-state of the global game state manager, owned by this object. Returns
    /// null when that manager does not exist.
    /// </summary>
    private MapLoadState LoadMap(string map, bool isCreateScene = true)
    {
        if (MonoSingletonWithCreateDontDestory<GameStateManager>.IsValid())
            return MonoSingletonWithCreateDontDestory<GameStateManager>.Instance.AddSubState<MapLoadState>(map, isCreateScene, gameObject);
        return null;
    }

    private void DestroyMap()
    {
        DestroyRaidMap();
        DestroyPvPMap();
        DestroyMainMap();
    }

    /// <summary>
    /// Each Destroy method destroys the map, removes the sub-state and clears the field, so a
    /// second call does nothing.
    /// </summary>
    public void DestroyRaidMap()
    {
        if (RaidMapLoader != null)
        {
            RaidMapLoader.DestroyMap();
            RaidMapLoader.Remove();
            RaidMapLoader = null;
        }
    }

    public void DestroyPvPMap()
    {
        if (PvPMapLoader != null)
        {
            PvPMapLoader.DestroyMap();
            PvPMapLoader.Remove();
            PvPMapLoader = null;
        }
    }

    public void DestroyMainMap()
    {
        if (MainMapLoader != null)
        {
            MainMapLoader.DestroyMap();
            MainMapLoader.Remove();
            MainMapLoader = null;
        }
    }
}
