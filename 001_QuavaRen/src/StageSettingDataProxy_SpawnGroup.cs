/*
 * Builds one spawn group from its table row and links it to other groups. ReadSerialize copies the
 * row's settings, places the group at the spawn box position, optionally adds a boss camera and
 * creates a child monster proxy for each usable entry of the mob list. SetConnectGroupData is
 * called by the parent StageSettingDataProxy_GroupBox once all groups exist. It re-reads the row
 * and stores references to the sibling groups the row names as follow-ups.
 */
using UnityEngine;
using System.Linq;


public class StageSettingDataProxy_SpawnGroup : MonoBehaviour
{

    #region - Variator -

    [Header("SPAWN_GROUP")]

    public Transform Trans;

    /// <summary>
    /// Index into the spawn group table; stays -1 until a row is read. Groups with an index of 0 or
    /// less are skipped when follow-up links are resolved.
    /// </summary>
    public int Index = -1;

    [Space(10)]
    public uint SpawnDelayTimeValue;

    public bool SectorClearBool;

    public bool SpawnBossCameraBoolean;

    [Header("SPAWN_AROUND_AVATAR")]
    public bool IsSpawnAroundAvatar;
    public int SpawnCheckRadius;

    [HideInInspector]
    public StageSettingDataProxy_BossCam BossCamProxy;

    [HideInInspector]
    public StageSettingDataProxy_Spawn[] MonsterArr;


    // Call spawn
    [HideInInspector]
    public StageSettingDataProxy_SpawnGroup CallSpawnAfterFinish;
    /// <summary>
    /// These group links are filled only by SetConnectGroupData, never by ReadSerialize.
    /// </summary>
    [HideInInspector]
    public StageSettingDataProxy_SpawnGroup AfterSpawnGroup1;
    [HideInInspector]
    public StageSettingDataProxy_SpawnGroup AfterSpawnGroup2;
    [HideInInspector]
    public StageSettingDataProxy_SpawnGroup AfterSpawnGroup3;
    [HideInInspector]
    public StageSettingDataProxy_SpawnGroup DieMobCallSpawn;

    /// <summary>
    /// Set in ReadSerialize from the row's die mob code, not by SetConnectGroupData.
    /// </summary>
    [HideInInspector]
    public StageSettingDataProxy_Spawn DieMob;


    #endregion

    #region - System -

    public void ReadSerialize(Vector3 rayHitPoint, Table_MAP_SPAWN_GROUP data = null)
    {
        Trans = transform;
        // Without a row the group stays at the hit point; with one it moves to the row's spawn box
        // position.
        transform.position = rayHitPoint;

        // Slot i matches entry i of the row's mob list, so skipped entries leave null slots.
        MonsterArr = new StageSettingDataProxy_Spawn[10];
        if (data != null)
        {
            Index = data.index;

            transform.position = data.spawn_Box_Pos;
            // Negative delays are clamped to 0 before conversion, because Convert.ToUInt32 throws
            // on negative input; for example, -3 becomes 0.
            SpawnDelayTimeValue = System.Convert.ToUInt32(Mathf.Max(0, data.spawn_Delay_Time_Value));
            SectorClearBool = data.sector_Clear_Bool;
            SpawnBossCameraBoolean = data.spawn_Boss_Camera_Boolean;
            IsSpawnAroundAvatar = data.spawn_Box_Type_Bool;
            SpawnCheckRadius = data.spawn_Check_Radius;

            // The boss camera is only made when the row asks for it, and an existing BossCamProxy
            // is reused.
            if (SpawnBossCameraBoolean)
            {
                NewBossCamera(Vector3.zero, data);
            }

            if (data.mob_Spawn_Group != null)
            {
                for (int i = 0; i < data.mob_Spawn_Group.Count; i++)
                {
                    if (data.mob_Spawn_Group[i] == null ||
                        data.mob_Spawn_Group[i].spawn_Monster_Codename == null)
                        continue;

                    MonsterArr[i] = NewMonster(i, Vector3.zero, data.mob_Spawn_Group[i]);
                }

                // DieMob is the first created monster whose Index equals the row's die mob code. A
                // code of 0 or below, or a code with no matching monster, leaves it unset.
                if (data.die_Mob_Codename != null
                    && data.die_Mob_Codename.index > 0
                    && MonsterArr.Any(m => m != null && m.Index == data.die_Mob_Codename.index))
                    DieMob = MonsterArr.First(m => m != null && m.Index == data.die_Mob_Codename.index);
            }
        }
    }

    /// <summary>
    /// 보스 캠 생성
    /// </summary>
    public void NewBossCamera(Vector3 rayHitPoint, Table_MAP_SPAWN_GROUP data = null)
    {
        if (BossCamProxy == null)
        {
            BossCamProxy = new GameObject().AddComponent<StageSettingDataProxy_BossCam>();
            BossCamProxy.gameObject.AddComponent<Camera>();
            BossCamProxy.gameObject.name = "BOSS_CAMERA";
            BossCamProxy.transform.parent = transform;
            BossCamProxy.transform.localScale = Vector3.one;
        }

        BossCamProxy.ReadSerialize(rayHitPoint, data);
    }

    /// <summary>
    /// 몬스터 객체 생성
    /// </summary>
    public StageSettingDataProxy_Spawn NewMonster(int index, Vector3 rayHitPoint, Table_SPAWN_DATA data = null)
    {
        GameObject instObj = new GameObject();
        instObj.gameObject.name = string.Format("{0}_{1}", "MONSTER", (index + 1));
        // Parenting happens before positioning, so a row's spawn position and rotation are read
        // relative to the group. Without a row, the world position is set to the hit point.
        instObj.transform.parent = transform;
        instObj.transform.localScale = Vector3.one;

        if (data != null)
        {
            instObj.transform.localPosition = data.spawn_Pos;
            instObj.transform.localRotation = Quaternion.Euler(data.spawn_Rotation);
        }
        else
        {
            instObj.transform.position = rayHitPoint;
            instObj.transform.localRotation = Quaternion.identity;
        }

        StageSettingDataProxy_Spawn monster = instObj.AddComponent<StageSettingDataProxy_Spawn>();
        monster.ReadSerialize(data);
        return monster;
    }

    /// <summary>
    /// 스폰그룹의 다음 몬스터가 나올 스폰그룹정보를 저장
    /// </summary>
    public void SetConnectGroupData()
    {
        // Links come from the table entry for Index, not from the row passed to ReadSerialize. An
        // unknown Index leaves all links unchanged.
        Table_MAP_SPAWN_GROUP current = TableManager.Get<Table_MAP_SPAWN_GROUP>(Index);

        if (current == null)
            return;

        StageSettingDataProxy_SpawnGroup[] arr = null;

        // The siblings come from the parent group box, so this must run only after the whole
        // GroupProxyArr is filled. The scan also includes this group itself.
        arr = transform.parent.GetComponent<StageSettingDataProxy_GroupBox>().GroupProxyArr;

        if (arr == null)
            return;

        for (int i = 0; i < arr.Length; i++)
        {
            if (arr[i] == null)
                continue;

            if (arr[i].Index <= 0)
                continue;

            // If several siblings share the wanted index, the last one in the array wins, because
            // later matches overwrite earlier ones.
            if (current.call_Spawn_After_Finish != null
                && current.call_Spawn_After_Finish.index == arr[i].Index)
            {
                CallSpawnAfterFinish = arr[i];
            }

            if (current.die_Mob_Call_Spawn != null
                && current.die_Mob_Call_Spawn.index == arr[i].Index)
            {
                DieMobCallSpawn = arr[i];
            }

            
            if (current.after_Spawn_Group != null)
            {
                // Only the first three follow-up codes count, matched by position. For example,
                // codes 7, null, 9, 12 set AfterSpawnGroup1 to group 7, leave AfterSpawnGroup2
                // alone, set AfterSpawnGroup3 to group 9 and ignore 12.
                for (int j = 0; j < current.after_Spawn_Group.Count; j++)
                {
                    if(j > 2)
                    {
                        break;
                    }

                    if (current.after_Spawn_Group[j] == null)
                        continue;

                    if (current.after_Spawn_Group[j].index == arr[i].Index)
                    {
                        if (j == 0)
                        {
                            AfterSpawnGroup1 = arr[i];
                        }
                        else if (j == 1)
                        {
                            AfterSpawnGroup2 = arr[i];
                        }
                        else if (j == 2)
                        {
                            AfterSpawnGroup3 = arr[i];
                        }
                    }
                }
            }
        }
    }

    public string GizmosName
    {
        get
        {
            // Joins the grandparent's name with this object's name, such as GROUP_1. When built
            // through StageSettingDataProxy_GroupBox, the grandparent is the sector.
            return string.Format("{0}_{1}", transform.parent.parent.gameObject.name, this.gameObject.name);
        }
    }
    #endregion
}
