/*
 * Loads a map prefab, either directly or through AsyncLoadManager, and prepares the instance for
 * play. It strips Animators, turns off shadows and probes, restores lightmap data from
 * LightmapParam, moves Default-layer objects to layer 11 and loads the lightmap textures named
 * after the map. Outside create scenes it also sizes a pathfinding area from the Ground child and
 * sets up the AstarPath tile handler. Billboards are then moved out and the rest is
 * static-batched, either at once or on the first IsComplected call that finds every async lightmap
 * loaded. SetActive(true) applies fog, render settings and lightmaps to the scene.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Pathfinding;

public class MapManager
{
    /// <summary>
    /// The instantiated map; it stays null until a load completes, and the other methods check it
    /// or depend on it.
    /// </summary>
    private GameObject MapRoot = null;
    private GameObject BillboardRoot = null;
    private AstarPath AstarPathObj = null;
    private string MapName = string.Empty;
    private bool IsCreateScene = false;
    private Texture2D LightMapTex = null;

    /// <summary>
    /// LoadAsyncMap sets this. LoadMap(GameObject) clears it when no renderer has a lightmap index,
    /// so IsComplected stops waiting for textures.
    /// </summary>
    private bool IsAsyncLoad = false;
    /// <summary>
    /// Makes sure the billboard move and the static combine run only once per load.
    /// </summary>
    private bool IsCombined = false;

    /// <summary>
    /// Holds one slot per lightmap index used by the map's renderers; when IsAsyncLoad is set,
    /// async callbacks fill the slots in place.
    /// </summary>
    private LightmapData[] CombinedLightmaps = null;

    private Vector3 PathFinderPosition = Vector3.zero;
    /// <summary>
    /// This default area is kept when IsCreateScene skips reading the Ground child.
    /// </summary>
    private Vector3 PathFinderSize = new Vector3(200, 50, 200);

    public TileHandlerHelper TileHandler { get; private set; }

    #region Public
    /// <summary>
    /// The billboards live under their own root, outside MapRoot, so destroying MapRoot alone would
    /// leave them in the scene.
    /// </summary>
    public void Destroy()
    {
        if (AstarPathObj != null)
        {
            GameObject.Destroy(AstarPathObj);
            AstarPathObj = null;
        }

        if (MapRoot != null)
        {
            GameObject.Destroy(MapRoot);
            MapRoot = null;
        }

        if (BillboardRoot != null)
        {
            GameObject.Destroy(BillboardRoot);
            BillboardRoot = null;
        }
    }

    /// <summary>
    /// Can be called repeatedly and returns false until loading is finished. A synchronous load
    /// counts as done as soon as MapRoot exists. An async load also waits until every lightmap slot
    /// has its texture.
    /// </summary>
    public bool IsComplected()
    {
        if (MapRoot == null)
        {
            return false;
        }

        if (IsAsyncLoad == false)
        {
            return true;
        }

        if (CombinedLightmaps == null)
        {
            return false;
        }

        for (int i = 0; i < CombinedLightmaps.Length; i++)
        {
            if (CombinedLightmaps[i].lightmapFar == null)
            {
                return false;
            }
        }

        // Runs InitBillboard before the combine, so the billboards, which are no longer under
        // MapRoot, stay out of the static batch.
        if (IsAsyncLoad && IsCombined == false)
        {
            InitBillboard();
            StaticBatchingUtility.Combine(MapRoot);
            IsCombined = true;
        }
        return true;
    }

    public void LoadMap(string mapName, bool isCreateScene = false)
    {
        MapName = mapName;
        IsCreateScene = isCreateScene;

        GameObject mapPrefab = ResManager.Load<GameObject>("Map", GetMapFilename(), false, true);
        // Synchronous path: this calls the same instantiate step that the async callback uses.
        OnComplected(mapPrefab);
    }

    public void LoadAsyncMap(string mapName, bool isCreateScene = false)
    {
        MapName = mapName;
        IsCreateScene = isCreateScene;
        // Must be set before the request so that LoadMap(GameObject) also requests the lightmaps
        // asynchronously.
        IsAsyncLoad = true;

        AsyncLoadManager.Instance.ReqLoadAsync("Map", GetMapFilename(), typeof(GameObject), ResManager.Instance, OnComplected);
    }

    #endregion

    private string GetMapFilename()
    {
        // For example, "MAP_character_select/MAP_character_scene_02" becomes
        // "MAP_character_select/MAP_character_scene_02.prefab".
        return MapName + ".prefab";
    }

#region Callback
    private void OnComplected(UnityEngine.Object obj, params object[] ps)
    {
        // A null asset leaves MapRoot null, so IsComplected keeps returning false.
        if (obj == null)
        {
            return;
        }

        LoadMap(UnityEngine.Object.Instantiate(obj) as GameObject);
    }

    private void OnComplectedLightMap(UnityEngine.Object obj, params object[] ps)
    {
        if (obj == null)
        {
            return;
        }

        // ps[0] is the index i passed as the extra argument to ReqLoadAsync, so each texture lands
        // in its own slot whatever order the loads finish in.
        int lightmapIndex = (int)ps[0];
        CombinedLightmaps[lightmapIndex].lightmapFar = obj as Texture2D;
    }
    #endregion

    private void LoadMap(GameObject mapRoot)
    {
        MapRoot = mapRoot;

        if (MapRoot == null)
        {
            Debug.LogError(string.Format("Couldn't load map {0}", MapName));
            return;
        }
        // Strips Unity's instantiate suffix, so "Map(Clone)" becomes "Map".
        MapRoot.name = MapRoot.name.Replace("(Clone)", string.Empty);

        if (IsCreateScene == false)
        {
            // Needs a child named Ground that has at least one child. That child's position, and
            // its scale plus 10 per axis, set the pathfinding area; a scale of (100,1,100) gives
            // (110,11,110).
            GameObject ground = MapRoot.transform.FindChild("Ground").GetChild(0).gameObject;
            PathFinderPosition = ground.transform.position;
            PathFinderSize = ground.transform.localScale;
            PathFinderSize += Vector3.one * 10;
        }

        // The result includes MapRoot's own transform, so the root is processed too.
        Transform[] trms = MapRoot.GetComponentsInChildren<Transform>();

        int index = 0;
        for (int i = 0; i < trms.Length; i++)
        {
            Animator ani = trms[i].GetComponent<Animator>();
            if (ani != null)
            {
                GameObject.Destroy(ani);
            }

            MeshRenderer meshRender = trms[i].GetComponent<MeshRenderer>();
            if (meshRender != null)
            {
                meshRender.receiveShadows = false;
                meshRender.shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
                meshRender.reflectionProbeUsage = UnityEngine.Rendering.ReflectionProbeUsage.Off;
                meshRender.useLightProbes = false;
            }

            // 라이트맵 정보 처리
            Renderer renderer = trms[i].GetComponent<Renderer>();
            if (renderer != null)
            {
                // 라이트맵 정보 처리
                LightmapParam param = renderer.GetComponent<LightmapParam>();
                if (param != null)
                {
                    // 렌더러 라이트맵 정보에 전달
                    renderer.lightmapIndex = param.lightmapIndex;
                    renderer.lightmapScaleOffset = param.lightmapScaleOffset;

                    // 라이트맵 새로 지정에 사용됩니다.
                    index = Mathf.Max(index, param.lightmapIndex + 1);
                }
                GameObject.Destroy(param);
            }

            // Only objects still on layer 0 move to layer 11 and get a disabled BoxCollider; a
            // BoxCollider that is already present is reused.
            if (trms[i].gameObject.layer == 0)
            {
                trms[i].gameObject.layer = 11;

                if (renderer != null)
                {
                    BoxCollider collider = trms[i].GetComponent<BoxCollider>();
                    if (collider == null)
                    {
                        collider = trms[i].gameObject.AddComponent<BoxCollider>();
                    }

                    collider.bounds.Encapsulate(renderer.bounds);
                    collider.enabled = false;
                }
            }
        }

        LightmapData[] getLightmapData = LightmapSettings.lightmaps;
        // index 0 means no renderer carried a LightmapParam, so there are no textures to load.
        if (index > 0)
        {
            CombinedLightmaps = new LightmapData[index];
            if (getLightmapData.Length > index)
            {
                getLightmapData = new LightmapData[index];
            }
            getLightmapData.CopyTo(CombinedLightmaps, 0);

            for (int i = 0; i < index; i++)
            {
                CombinedLightmaps[i] = new LightmapData();
                // For example, with MapName "M" and i = 1 the texture requested is
                // "M/Lightmap-1_comp_light.exr".
                string lightmapName = MapName + string.Format("/Lightmap-{0}_comp_light.exr", i);
                if (IsAsyncLoad)
                {
                    AsyncLoadManager.Instance.ReqLoadAsync("Map", lightmapName, typeof(Texture2D), ResManager.Instance, OnComplectedLightMap, i);
                }
                else
                {
                    CombinedLightmaps[i].lightmapFar = ResManager.Load<Texture2D>("Map", lightmapName, false, true);
                }
            }
        }
        else
        {
            // With nothing to wait for, async mode is dropped, so the billboard move and batching
            // below run now and IsComplected is true once MapRoot exists.
            IsAsyncLoad = false;
            Debug.LogError(string.Format("LigthmapData is empty. {0}", MapName));
        }

        // Create scenes skip the pathfinding setup.
        if (IsCreateScene == false)
        {
            IntAstarPath();
        }

        // Synchronous loads have every texture by this point, so they finish the billboard move
        // and batching here.
        if (IsAsyncLoad == false)
        {
            InitBillboard();
            IsCombined = true;
            StaticBatchingUtility.Combine(MapRoot);
        }
    }

    /// <summary>
    /// FogInfo is applied first and RenderSettingsInfo on the root second, so the latter's fog
    /// values win when both exist; the loaded lightmaps then replace the scene's. Before an async
    /// IsComplected returns true, some slots may still have no texture.
    /// </summary>
    public void SetRenderSettings()
    {
        if (MapRoot == null)
        {
            return;
        }

        FogInfo fogInfo = MapRoot.GetComponentInChildren<FogInfo>();
        if (fogInfo != null)
        {
            SetFog();
        }

        RenderSettingsInfo renderSettingsInfo = MapRoot.GetComponent<RenderSettingsInfo>();
        if (renderSettingsInfo != null)
        {
            renderSettingsInfo.SetOutSettings();
        }

        LightmapSettings.lightmaps = CombinedLightmaps;
        LightmapSettings.lightmapsMode = LightmapsMode.NonDirectional;
    }

    public void SetFog()
    {
        FogInfo fogInfo = MapRoot.GetComponentInChildren<FogInfo>();
        if (fogInfo != null)
        {
            RenderSettings.fog = true;
            RenderSettings.fogMode = fogInfo.FogMode;
            RenderSettings.fogColor = fogInfo.Color;
            RenderSettings.fogStartDistance = fogInfo.StartDistince;
            RenderSettings.fogEndDistance = fogInfo.EndDistince;
        }
    }

    /// <summary>
    /// Moves every Billboard into a new root at the origin with unit scale; assigning the old world
    /// position as localPosition keeps each one where it was.
    /// </summary>
    private void InitBillboard()
    {
        if (MapRoot == null)
        {
            return;
        }

        BillboardRoot = new GameObject("BillboardRoot");
        BillboardRoot.transform.position = Vector3.zero;
        BillboardRoot.transform.localScale = Vector3.one;

        Billboard[] list = MapRoot.GetComponentsInChildren<Billboard>();
        for (int i = 0; i < list.Length; i++)
        {
            if (list[i] != null)
            {
                Vector3 temp = list[i].transform.position;
                list[i].transform.parent = BillboardRoot.transform;
                list[i].transform.localPosition = temp;
            }
        }
    }

    /// <summary>
    /// Adds a TileHandlerHelper to the root, with updateInterval set to -1, only when the map
    /// contains an AstarPath.
    /// </summary>
    private void IntAstarPath()
    {
        AstarPathObj = MapRoot.GetComponentInChildren<AstarPath>();

        if (AstarPathObj != null)
        {
            TileHandler = MapRoot.AddComponent<TileHandlerHelper>();
            TileHandler.updateInterval = -1;
        }
        else
        {
            Debug.LogError(string.Format("Not exist the AstarPath : {0}", MapName));
        }
    }

    /// <summary>
    /// Showing the map reapplies its render settings and lightmaps; hiding it leaves the scene
    /// settings as they are.
    /// </summary>
    public void SetActive(bool act)
    {
        if (MapRoot != null)
        {
            MapRoot.SetActive(act);
            if (act) SetRenderSettings();
        }
    }

    public void SetPosition(Vector3 pos)
    {
        if (MapRoot != null)
        {
            MapRoot.transform.position = pos;
        }
    }

    /// <summary>
    /// isWorldSpace chooses a world rotation; otherwise the rotation is relative to the parent.
    /// </summary>
    public void SetRotation(Vector3 rot, bool isWorldSpace = false)
    {
        if (MapRoot != null)
        {
            if (isWorldSpace)
            {
                MapRoot.transform.rotation = Quaternion.Euler(rot);
            }
            else
            {
                MapRoot.transform.localRotation = Quaternion.Euler(rot);
            }
        }
    }

    public void SetParent(GameObject go)
    {
        GameUtility.AddChild(MapRoot, go);
    }
}
