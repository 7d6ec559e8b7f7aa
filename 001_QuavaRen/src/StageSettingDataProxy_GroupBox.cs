/*
 * Builds a sector's monster spawn groups from table data. ReadSerialize sorts the sector's spawn
 * group codes by index and looks each one up in the spawn group table. For each entry found, it
 * creates a child object with a StageSettingDataProxy_SpawnGroup and stores it in GroupProxyArr at
 * the code's sorted position. Only after every group exists does it ask each group to resolve its
 * links to sibling groups, because that step reads GroupProxyArr back through this parent.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Xml.Serialization;

public class StageSettingDataProxy_GroupBox : MonoBehaviour
{
    #region - Variator -

    public Table_MAP_SECTOR Data;


    #endregion

    public StageSettingDataProxy_SpawnGroup[] GroupProxyArr;

    /// <summary>
    /// 섹터 객체 정보를 읽어드려 생성 및 초기화 한다.
    /// </summary>
    public void ReadSerialize(Table_MAP_SECTOR data)
    {
        Data = data;
        // The array is rebuilt on every call, and slot i matches position i of the sorted code
        // list. Null codes, or codes missing from the table, leave null slots.
        GroupProxyArr = new StageSettingDataProxy_SpawnGroup[10];

        if (Data == null)
            return;

        #region - 그룹 -
        {
            List<Table_Code> vec = Data.spawn_Group;

            #region - 인덱스 숫자로 오름차 정렬 -
            // Sort reorders the table's own list in place, so the row keeps the sorted order
            // afterwards.
            if (vec != null)
                vec.Sort(CompareSpawnGroup);
            #endregion

            Table_MAP_SPAWN_GROUP ts = null;

            if (vec != null)
            { 
                {
                    for (int i = 0; i < vec.Count; i++)
                    {
                        if (vec[i] == null)
                            continue;

                        ts = TableManager.Get<Table_MAP_SPAWN_GROUP>(vec[i].index);
                        if (ts != null)
                        {
                            GroupProxyArr[i] = NewSpawnGroup(i, Vector3.zero, ts);
                        }
                    }
                }

                // This pass has to come after the creation loop, because each group searches the
                // finished array for its follow-up groups.
                for (int i = 0; i < GroupProxyArr.Length; i++)
                {
                    if (GroupProxyArr[i] == null)
                        continue;

                    GroupProxyArr[i].SetConnectGroupData();
                }
            }
        }
        #endregion
    }

    /// <summary>
    /// Orders codes by ascending index and places null codes after all non-null ones; for example,
    /// indexes 5, null, 2 sort to 2, 5, null.
    /// </summary>
    private int CompareSpawnGroup(Table_Code a, Table_Code b)
    {
        if (a != null && b == null)
            return -1;
        else if (a == null && b != null)
            return 1;
        else if (a != null && b != null)
        {
            if (a.index < b.index)
                return -1;
            if (a.index > b.index)
                return 1;
            return 0;
        }
        return 1;
    }

    /// <summary>
    /// 몬스터 스폰 그룹 생성
    /// </summary>
    public StageSettingDataProxy_SpawnGroup NewSpawnGroup(int index, Vector3 rayHitPoint, Table_MAP_SPAWN_GROUP data = null)
    {
        GameObject instObj = new GameObject();
        instObj.gameObject.name = string.Format("{0}_{1}", "GROUP", (index + 1));
        instObj.transform.parent = transform;
        instObj.transform.localPosition = Vector3.zero;
        instObj.transform.position = Vector3.zero;
        instObj.transform.rotation = Quaternion.identity;
        instObj.transform.localScale = Vector3.one;

        StageSettingDataProxy_SpawnGroup group = instObj.AddComponent<StageSettingDataProxy_SpawnGroup>();
        group.ReadSerialize(rayHitPoint, data);

        return group;
    }
}
