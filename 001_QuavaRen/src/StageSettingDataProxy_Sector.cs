/*
 * Rebuilds one stage sector in the scene from its table row. ReadSerialize stores the row and
 * centers the object between the start and end boxes. It then creates or reuses child proxies for
 * the start box, end box, two finish effects, door, spawn groups, ghost spawn groups and, for raid
 * stages, the outer sector box. Each New* method sets world transforms first and then parents with
 * world position kept, so positions from the table stay in world space. Once the spawn groups
 * exist, the clear monster is looked up among the monsters they spawned.
 */
using UnityEngine;
/// <summary>
/// StageSetting에 사용되는 각각의 Sector 정보입니다.
/// </summary>
public class StageSettingDataProxy_Sector : MonoBehaviour
{
    #region - Variator -

    [Header("SECTOR_BOX")]
    public Transform Trans;

    [Space(20)]
    public eCLEAR_TYPE ClearType;

    public int GhostSpawnTime;

    [HideInInspector]
    public bool IsGhostChapter;

    [HideInInspector]
    public StageSettingDataProxy_Spawn ClearMob;


    public Custom_SectorData Data;

    /// <summary>
    /// 서버에서 넘겨져온 시트정보
    /// </summary>
    public Table_MAP_SECTOR SectorData;

    /// <summary>
    /// Stays -1 until a table row is read.
    /// </summary>
    public int Index = -1;
    #endregion

    #region - System -

    /// <summary>
    /// Raycast되어 박스를 그린다음 위치값을 변수에 담고 직렬화를 함으로써 프록시 객체를 생성할 준비완료!
    /// </summary>
    public void ReadSerialize(Vector3 rayHitPos, bool isGhostChapter, Table_MAP_SECTOR data = null)
    {
        // Data is replaced on every call, and each New* method below stores its proxy into this
        // new instance.
        Data = new Custom_SectorData();
        SectorData = data;

        Trans = transform;
        IsGhostChapter = isGhostChapter;
        // Without a row the sector stays at the raycast hit; with one it is moved again below.
        transform.position = rayHitPos;
        if (data != null)
        {
            Data.Index = data.index;

            Index = data.index;
            Data.ClearType = ClearType = data.clear_Type;

            GhostSpawnTime = data.ghost_Spawn_Time;

            // The sector sits halfway between the two boxes; for example, start (0,0,0) and end
            // (10,0,4) give (5,0,2). This must happen before the group proxies are made, because
            // they copy transform.position.
            transform.position = Vector3.Lerp(data.start_Box_Pos, data.end_Box_Pos, 0.5f);

            // Vector3.zero is only the fallback position for a null row, so with a row these
            // arguments have no effect.
            NewStartBox(Vector3.zero, data);
            NewEndBox(Vector3.zero, data);
            NewEndBoxFx(true, Vector3.zero, data);
            NewEndBoxFx(false, Vector3.zero, data);
            NewDoorBox(Vector3.zero, data);
            NewSpawnGroup(data);
            NewGhostSpawnGroup(data);

            NewRaidSectorBox(Vector3.zero, data);


            #region - Clear Mob -
            {
                // This has to follow NewSpawnGroup, since it reads the monsters that call created.
                // Groups and monsters are scanned in array order, and the first monster whose
                // Index equals the clear code wins. With no match, ClearMob keeps its earlier
                // value.
                if (data.clear_Mob_Codename != null
                    && Data.GroupProxy != null
                    && Data.GroupProxy.GroupProxyArr != null)
                {
                    bool bCheck = false;

                    foreach (StageSettingDataProxy_SpawnGroup spawnGroup in Data.GroupProxy.GroupProxyArr)
                    {
                        if (spawnGroup == null)
                            continue;

                        if (spawnGroup.MonsterArr == null)
                            continue;

                        foreach (StageSettingDataProxy_Spawn spawn in spawnGroup.MonsterArr)
                        {
                            if (spawn == null)
                                continue;

                            if (spawn.Index == data.clear_Mob_Codename.index)
                            {
                                ClearMob = spawn;
                                bCheck = true;
                                break;
                            }
                        }

                        if (bCheck)
                            break;
                    }
                }
            }
            #endregion
        }
    }

    public Transform NewStartBox(Vector3 rayHitPoint, Table_MAP_SECTOR data = null)
    {
        // Reuses an existing start box, so repeated calls only move it.
        if (Data.StartBoxTrans == null)
        {
            Data.StartBoxTrans = GameObject.CreatePrimitive(PrimitiveType.Cube).transform;
            Data.StartBoxTrans.gameObject.name = "StartBox";
        }
        // Without a row, the box lands at the hit point with no rotation and a 10 by 1 by 1 scale.
        // The world transform is set before SetParent with worldPositionStays true, so it survives
        // when the box becomes a child.
        Data.StartBoxTrans.position = data == null ? rayHitPoint : data.start_Box_Pos;
        Data.StartBoxTrans.rotation = Quaternion.Euler(data == null ? Vector3.zero : data.start_Box_Rotation);
        Data.StartBoxTrans.localScale = data == null ? new Vector3(10f, 1f, 1) : data.start_Box_Scale;
        Data.StartBoxTrans.SetParent(transform, true);

        return Data.StartBoxTrans;
    }

    public Transform NewEndBox(Vector3 rayHitPoint, Table_MAP_SECTOR data = null)
    {
        // Follows the same steps as NewStartBox, using the row's end box fields.
        if (Data.EndBoxTrans == null)
        {
            Data.EndBoxTrans = GameObject.CreatePrimitive(PrimitiveType.Cube).transform;
            Data.EndBoxTrans.gameObject.name = "EndBox";
        }
        Data.EndBoxTrans.position = data == null ? rayHitPoint : data.end_Box_Pos;
        Data.EndBoxTrans.rotation = Quaternion.Euler(data == null ? Vector3.zero : data.end_Box_Rotation);
        Data.EndBoxTrans.localScale = data == null ? new Vector3(10f, 1f, 1) : data.end_Box_Scale;
        Data.EndBoxTrans.SetParent(transform, true);

        return Data.EndBoxTrans;
    }

    /// <summary>
    /// 피니시 펑션 프록시 생성
    /// </summary>
    public Transform NewEndBoxFx(bool isFx1, Vector3 rayHitPoint, Table_MAP_SECTOR data = null)
    {
        // isFx1 selects which of the two effect slots, and which of the row's two effect codes,
        // this call works on.
        StageSettingDataProxy_FxBox fxProxy = isFx1 ? Data.FxProxy1 : Data.FxProxy2;

        if (fxProxy == null)
        {
            fxProxy = new GameObject().AddComponent<StageSettingDataProxy_FxBox>();
            fxProxy.gameObject.name = "FxBox" + (isFx1 ? "1" : "2");
            fxProxy.transform.position = rayHitPoint;
            fxProxy.transform.rotation = Quaternion.Euler(Vector3.zero);
            fxProxy.transform.localScale = Vector3.one;
        }

        // With a row but no effect code for this slot, the proxy is destroyed and null is
        // returned, skipping the index, parenting and Init. Without a row, the proxy is kept and
        // the stored index is left alone.
        if (data != null)
        {
            Table_Code fxCode = isFx1
                                ? data.end_Box_Fx_1_Name : data.end_Box_Fx_2_Name;

            if (fxCode != null)
            {
                if (isFx1) { Data.FxIdx1 = fxCode.index; }
                else { Data.FxIdx2 = fxCode.index; }
            }
            else
            {
                DestroyImmediate(fxProxy.gameObject);
                return null;
            }
        }

        fxProxy.transform.SetParent(transform, true);

        fxProxy.Init(this, isFx1);

        // The slot is only written once the proxy has passed the checks above.
        if (isFx1) { Data.FxProxy1 = fxProxy; }
        else { Data.FxProxy2 = fxProxy; }

        return fxProxy.transform;
    }

    /// <summary>
    /// 문 오브젝트 생성
    /// </summary>
    public Transform NewDoorBox(Vector3 rayHitPoint, Table_MAP_SECTOR data = null)
    {
        if (Data.DoorProxy == null)
        {
            Data.DoorProxy = new GameObject().AddComponent<StageSettingDataProxy_DoorBox>();
            Data.DoorProxy.gameObject.name = "DoorBox";
            Data.DoorProxy.transform.position = rayHitPoint;
            Data.DoorProxy.transform.rotation = Quaternion.identity;
            Data.DoorProxy.transform.localScale = Vector3.one;
        }

        // A row without a door code destroys the door proxy and clears the field, so the next call
        // builds a new one.
        if (data != null)
        {
            if (data.door_Object_Codename != null)
                Data.DoorIdx = data.door_Object_Codename.index;
            else
            {
                DestroyImmediate(Data.DoorProxy.gameObject);
                Data.DoorProxy = null;
                return null;
            }
        }

        Data.DoorProxy.transform.SetParent(transform, true);

        Data.DoorProxy.Init(this);

        return Data.DoorProxy.transform;
    }

    /// <summary>
    /// 스폰 트랜스폼 생성
    /// </summary>
    public Transform NewSpawnGroup(Table_MAP_SECTOR data = null)
    {
        // The group box starts at the sector's current position, which ReadSerialize has already
        // moved to the box midpoint.
        if (Data.GroupProxy == null)
        {
            Data.GroupProxy = new GameObject().AddComponent<StageSettingDataProxy_GroupBox>();
            Data.GroupProxy.gameObject.name = "GroupBox";
            Data.GroupProxy.transform.position = transform.position;
            Data.GroupProxy.transform.rotation = Quaternion.Euler(Vector3.zero);
            Data.GroupProxy.transform.localScale = Vector3.one;
        }

        // Parenting comes first so the created groups sit under this sector, which each group's
        // GizmosName reads as its grandparent.
        Data.GroupProxy.transform.SetParent(transform, true);

        Data.GroupProxy.ReadSerialize(data);

        return Data.GroupProxy.transform;
    }

    public Transform NewGhostSpawnGroup(Table_MAP_SECTOR data = null)
    {
        if (Data.GhostGroupProxy == null)
        {
            Data.GhostGroupProxy = new GameObject().AddComponent<StageSettingDataProxy_GhostGroup>();
            Data.GhostGroupProxy.gameObject.name = "GhostGroup";
            Data.GhostGroupProxy.transform.position = transform.position;
            Data.GhostGroupProxy.transform.rotation = Quaternion.Euler(Vector3.zero);
            Data.GhostGroupProxy.transform.localScale = Vector3.one;
        }

        // Same creation and parenting steps as the spawn group box, with the row handed to
        // StageSettingDataProxy_GhostGroup.
        Data.GhostGroupProxy.transform.SetParent(transform, true);

        Data.GhostGroupProxy.ReadSerialize(data);

        return Data.GhostGroupProxy.transform;
    }

    /// <summary>
    /// Raid Sector 밖 오브젝트 생성
    /// </summary>
    public Transform NewRaidSectorBox(Vector3 rayHitPoint, Table_MAP_SECTOR data = null)
    {
        // Only sectors whose parent carries a StageSettingDataProxy of type Raid get an outer box,
        // so the parent must have that component.
        if (transform.parent.GetComponent<StageSettingDataProxy>().Type != StageSettingDataProxy.StageType.Raid)
            return null;

        if (Data.RaidSectorProxy == null)
        {
            Data.RaidSectorProxy = new GameObject().AddComponent<StageSettingDataProxy_RaidSectorBox>();
            Data.RaidSectorProxy.gameObject.name = "RaidSectorBox";
            Data.RaidSectorProxy.transform.position = rayHitPoint;
            Data.RaidSectorProxy.transform.rotation = Quaternion.identity;
            Data.RaidSectorProxy.transform.localScale = Vector3.one;
        }

        if (data != null)
        {
            // A zero scale in the row means there is no raid box, so the proxy is destroyed and
            // its field cleared. Otherwise the row's position and scale size the box, and Init
            // adds the cube that fills it.
            if (data.sector_Box_Scale != Vector3.zero)
            {
                Data.RaidSectorProxy.transform.position = data.sector_Box_Pos;
                Data.RaidSectorProxy.transform.localScale = data.sector_Box_Scale;
            }
            else
            {
                DestroyImmediate(Data.RaidSectorProxy.gameObject);
                Data.RaidSectorProxy = null;

                return null;
            }
        }

        Data.RaidSectorProxy.transform.SetParent(transform, true);
        Data.RaidSectorProxy.Init(this);

        return Data.RaidSectorProxy.transform;
    }
    #endregion
}
