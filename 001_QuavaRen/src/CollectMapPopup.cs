/*
 * Shows a popup in one of two modes: a revive countdown bar, or a minimap with icons for the
 * avatar, other players and collection objects. InitRevive and InitMap pick the mode through
 * SetObj, and InitMap then builds icons from the shared collect data. Each icon is a
 * MinimapElement stored in ElemDict under its unit ID. The avatar uses the SprIcon template
 * itself, while other units get clones or recycled sprites from IconQueue. UpdateIcon repositions
 * every icon except collection objects, which are placed once when added. RemoveIcon recycles
 * sprites, and ChangeIcon swaps the ally and enemy sprites.
 */
using System.Collections;
using System.Collections.Generic;

using UnityEngine;
using QuavaRen;

using DG.Tweening;

public class CollectMapPopup : MonoBehaviour
{
    public UISprite SprIcon;
    public UITexture TexMap;

    public UILabel LblDesc;
    public UILabel[] LblObjNames;
    public UIProgressBar BarRevive;

    public GameObject GoSpawnArrow;
    public GameObject GoIconGuide;

    public int MapWidth = 150;
    public int MapHeight = 120;

    /// <summary>
    /// Hidden sprites handed back by RemoveIcon; GetIcon takes from here before it clones the
    /// template again.
    /// </summary>
    Queue<UISprite> IconQueue = new Queue<UISprite>();
    /// <summary>
    /// Keyed by Status.GetID(), so each unit has at most one element, and the Add methods ignore
    /// IDs that are already present.
    /// </summary>
    Dictionary<long, MinimapElement> ElemDict = new Dictionary<long, MinimapElement>();
    /// <summary>
    /// Scales world x/z into map-local coordinates; it stays (1, 1) when TexMap is not assigned.
    /// </summary>
    Vector2 RatioSize = Vector2.one;

    /// <summary>
    /// Read from the shared collect data on every access rather than cached, so it reflects
    /// whatever dungeon row is current.
    /// </summary>
    public Table_COLLECTION_DUNGEON CDungeonData
    {
        get { return Singleton<VData>.Instance.Collect.CDungeonData; }
    }

    void Awake()
    {
        if (TexMap)
        {
            TexMap.mainTexture = ResManager.Load<Texture>("Image", "ContentMap/minimap_001.png");
            // Each ratio is computed in float. A 300x240 texture on a
            // 150x120 map gives (2, 2), and a texture 200 wide gives an x ratio of about 1.33.
            RatioSize = new Vector2((float)TexMap.width / MapWidth, (float)TexMap.height / MapHeight);
        }
    }

    /// <summary>
    /// Revive mode hides the map icon template and guide, shows the bar and spawn arrow, and starts
    /// the countdown fill.
    /// </summary>
    public void InitRevive()
    {
        SetObj(false);

        PlayProgressBar();
    }
    /// <summary>
    /// Map mode shows the icon template and guide, then adds icons for every unit known at this
    /// moment.
    /// </summary>
    public void InitMap()
    {
        SetObj(true);

        InitRewardName();

        InitIcon();
    }
    private void SetObj(bool isMapPopup)
    {
        if (SprIcon)
            SprIcon.gameObject.SetActive(isMapPopup);

        if (BarRevive)
            BarRevive.gameObject.SetActive(!isMapPopup);

        if (GoSpawnArrow)
            GoSpawnArrow.SetActive(!isMapPopup);

        if (GoIconGuide)
            GoIconGuide.SetActive(isMapPopup);

        // The description text switches between two table entries depending on the mode.
        if (LblDesc)
            LblDesc.text = TableHelper.GetText(isMapPopup ? 34031 : 34032);
    }



    private void PlayProgressBar()
    {
        if (BarRevive != null)
        {
            // Kills any running bar tween first, so two tweens never write BarRevive.value at once
            // when revive mode is entered again.
            KillBarTween();

            int totalTime = CDungeonData.revival_Time;
            // Fills the bar linearly from 0 to 1 over revival_Time seconds; a value of 10 gives
            // 0.5 after 5 seconds. The id lets KillBarTween stop it.
            DOTween.To(() => 0f, (v) => BarRevive.value = v, 1f, totalTime).SetEase(Ease.Linear).SetId(this);
        }
    }
    public void KillBarTween()
    {
        DOTween.Kill(this);
    }



    private void InitRewardName()
    {
    }

    
    /// <summary>
    /// Adds the avatar first, so it takes the SprIcon template before any clones are made from it.
    /// </summary>
    private void InitIcon()
    {
        // My Avatar
        AddUnitIcon(MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar);

        // Player List
        List<PlayerUnit> players = Singleton<VData>.Instance.Collect.UnitList;
        if (!GameUtility.OutOfRange(0, players))
        {
            for (int idx = 0; idx < players.Count; idx++)
            {
                AddUnitIcon(players[idx]);
            }
        }

        // Obj List
        List<CollectionUnit> collects = Singleton<VData>.Instance.Collect.ObjList;
        if (!GameUtility.OutOfRange(0, collects))
        {
            for (int idx = 0; idx < collects.Count; idx++)
            {
                AddObjIcon(collects[idx]);
            }
        }
    }

    public void AddUnitIcon(PlayerUnit unit)
    {
        // A null unit or an ID already in the map is ignored, so calling this again for the same
        // unit adds nothing.
        if (unit == null || ElemDict.ContainsKey(unit.Status.GetID())) return;

        MinimapElement elemData = null;
        // Avatar Icon.
        if (unit.IsAvatar && SprIcon != null)
        {
            SprIcon.gameObject.SetActive(true);
            // The avatar's element uses the template sprite itself and type None, so ChangeIcon
            // never touches it.
            elemData = new MinimapElement(unit.Status.ID, MinimapElementType.None, unit.transform, SprIcon);
        }
        // Ally Icon.
        else if (Singleton<VData>.Instance.Collect.IsFriend(unit))
        {
            elemData = new MinimapElement(unit.Status.ID, MinimapElementType.Ally, unit.transform, GetIcon(MinimapElementType.Ally));
        }
        // Enemy Icon.
        else if (Singleton<VData>.Instance.Collect.IsEnemy(unit))
        {
            elemData = new MinimapElement(unit.Status.ID, MinimapElementType.Enemy, unit.transform, GetIcon(MinimapElementType.Enemy));
        }
        // A unit that is neither avatar, friend nor enemy gets no element and no icon.
        if (elemData != null)
        {
            ElemDict.Add(unit.Status.GetID(), elemData);
        }
    }
    public void AddObjIcon(CollectionUnit unit)
    {
        if(unit == null || unit.TableInfo == null || ElemDict.ContainsKey(unit.Status.GetID())) return;
        MinimapElement elemData = null;

        // The object type comes from the unit's table index; None means the object does not appear
        // on the map.
        MinimapElementType type = MinimapManager.GetCollectionObjectType(unit.TableInfo.index);
        if(type != MinimapElementType.None)
        {
            elemData = new MinimapElement(unit.Status.ID, type, unit.transform, GetIcon(type));
        }

        // Update
        if (elemData != null)
        {
            ElemDict.Add(unit.Status.GetID(), elemData);

            // Set Position
            if(elemData.IsCollectObj())
            {
                // Collection objects are positioned only here (checkStopObj false) because
                // UpdateIcon skips them.
                SetIconPosition(elemData, false);
            }
        }
    }

    // Icon Management.
    private UISprite GetIcon(MinimapElementType type)
    {
        // Without a template, nothing can be cloned, so the element gets a null sprite, and
        // SetIconPosition skips it.
        if (SprIcon == null) return null;

        UISprite icon = null;
        if (GameUtility.OutOfRange(0, IconQueue))
        {
            // The clone is put under the template's parent with unit scale and no rotation, so it
            // sits in the same map space as the template.
            GameObject copy = GameObject.Instantiate(SprIcon.gameObject);
            copy.transform.parent = SprIcon.transform.parent;
            copy.transform.localScale = Vector3.one;
            copy.transform.rotation = Quaternion.identity;

            icon = copy.GetComponent<UISprite>();
        }
        else
        {
            icon = IconQueue.Dequeue();
        }
        // Recycled and new sprites both get their look reset for the requested type before being
        // shown.
        MinimapManager.SetIconSprite(icon, type);
        icon.gameObject.SetActive(true);
        return icon;
    }

    /// <summary>
    /// Hides the sprite and puts it back in IconQueue for reuse instead of destroying it; unknown
    /// IDs are ignored.
    /// </summary>
    public void RemoveIcon(long id)
    {
        if (ElemDict != null && ElemDict.ContainsKey(id))
        {
            MinimapElement elemData = ElemDict[id];
            if (elemData != null)
            {
                elemData.SprIcon.gameObject.SetActive(false);
                IconQueue.Enqueue(elemData.SprIcon);
                ElemDict.Remove(id);
            }
        }
    }
    public void ChangeIcon(long id, bool isAlly)
    {
        if(ElemDict != null && ElemDict.ContainsKey(id))
        {
            MinimapElement elemData = ElemDict[id];
            if (elemData != null)
            {
                // Only ally or enemy elements can flip sides; avatar and collection-object
                // elements keep their type.
                if (elemData.ElemType == MinimapElementType.Ally || elemData.ElemType == MinimapElementType.Enemy)
                {
                    ElemDict[id].ElemType = isAlly ? MinimapElementType.Ally : MinimapElementType.Enemy;
                    MinimapManager.SetIconSprite(ElemDict[id].SprIcon, ElemDict[id].ElemType);
                }
            }
        }
    }
    /// <summary>
    /// Expected to be called repeatedly while the map is open, moving every non-static icon to its
    /// unit's current position.
    /// </summary>
    public void UpdateIcon()
    {
        if(ElemDict != null && ElemDict.Count > 0)
        {
            foreach(MinimapElement elem in ElemDict.Values)
            {
                SetIconPosition(elem, true);
            }
        }
    }
    private void SetIconPosition(MinimapElement elem, bool checkStopObj = true)
    {
        if(elem == null) return;
        if (elem != null && elem.SprIcon != null && elem.Trans != null)
        {
            if(checkStopObj && elem.IsCollectObj())
            {
                return;
            }
            // World x maps to local x and world z to local y, scaled by RatioSize; a unit at (10,
            // y, 20) with ratio (2, 2) lands at (20, 40). Height is dropped.
            elem.SprIcon.transform.localPosition = new Vector3( elem.Trans.position.x * RatioSize.x, elem.Trans.position.z * RatioSize.y, 0);
        }
    }
}
