/*
 * Keeps one pooled name tag per character index. InHero and ChangeNameTag create a tag only where
 * tags are allowed: town, the test singleton, or PvP, raid and collect dungeons. OutHero returns
 * the tag to the pool. Creation looks up the unit and actor data for the index, takes an object
 * from the pool built in Awake, parents it under a NameTags holder in the first NGUI panel, and
 * calls NameTag.OnEnter to draw it. The dictionary keyed by index is shared by every call;
 * OutHero, SetActive and the colour call do nothing for an index that has no entry.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using UnityEngine;

public class NameTagManager : MonoSingletonWithCreate<NameTagManager>
{

    /// <summary>
    /// Keyed by actor index; InHero and ChangeNameTag check for an existing key before
    /// CreateNameTag adds one.
    /// </summary>
    private Dictionary<long, NameTagData> NameTagDic = new Dictionary<long, NameTagData>();

    /// <summary>
    /// Passed as the last count argument when the pool is created.
    /// </summary>
    private const int COUNT_PLAYER_IN_TOWN = 30;
    private GameObjectPool NameTagPool = null;
    private GameObject OffsetNameTag = null;

    protected override void Awake()
    {
        base.Awake();
        // Reuses a pool component already on this object, otherwise adds one.
        NameTagPool = gameObject.GetComponent<GameObjectPool>();
        
        if (NameTagPool == null)
        {
            NameTagPool = gameObject.AddComponent<GameObjectPool>();
        }
        
        if (NameTagPool != null)
        {
            NameTagPool.CreatePool(
                ResManager.Load<GameObject>("UI", "/Common/NameTag/NameTag.prefab"), "NameTag", 
                0, COUNT_PLAYER_IN_TOWN);
        }
                
        if (OffsetNameTag == null)
        {
            // Holder for all tags, placed under the first NGUI panel on the touch layer; destroyed
            // in OnDestroy.
            OffsetNameTag = new GameObject("NameTags");
            OffsetNameTag.layer = (int)Layers.Enum.TOUCH_PANEL1;
            GameUtility.SetInstancingObject(OffsetNameTag, UIManager.getinstance.PanelNGUI1.transform, false);
        }
    }

    /// <summary>
    /// 캐릭터를 NameTagManager에 추가
    /// </summary>
    /// <param name="heroIndex">추가할 캐릭터의 ActorData.ActorIndex (즉, 추가할 캐릭터의 고유 인덱스)</param>
    public void InHero(long heroIndex)
    {
        // Already-known indices and scenes without tags are ignored.
        if (NameTagDic.ContainsKey(heroIndex) || !CanNameTagView())
        {
            return;
        }

        CreateNameTag(heroIndex);
    }

    /// <summary>
    /// 캐릭터를 NameTagManager에서 제거
    /// </summary>
    /// <param name="heroIndex">제거할 캐릭터의 ActorData.ActorIndex (즉, 제거할 캐릭터의 고유 인덱스)</param>
    public void OutHero(long heroIndex)
    {
        if (!NameTagDic.ContainsKey(heroIndex))
        {
            return;
        }

        ReleaseObjectNameTag(heroIndex);
    }

    /// <summary>
    /// 캐릭터의 정보가 변경되었을 때 그에 따른 NameTag의 정보 갱신. 예) 길드 가입에 따른 길드 정보 변경
    /// </summary>
    /// <param name="heroIndex">변경된 캐릭터의 고유 인덱스</param>
    public void ChangeNameTag(long heroIndex)
    {
        if (!CanNameTagView()) return;

        if (NameTagDic.ContainsKey(heroIndex))
        {
            // An existing tag is redrawn; an index with no tag yet gets one created.
            RenewalNameTag(heroIndex);
        }
        else
        {
            CreateNameTag(heroIndex);
        }
    }

    public void ChangeNameTagColor(long heroIndex, bool isAlly)
    {
        if (!NameTagDic.ContainsKey(heroIndex))
        {
            return;
        }

        if (NameTagDic[heroIndex].GoNameTag == null)
            return;

        NameTag nameTag = NameTagDic[heroIndex].GoNameTag.GetComponent<NameTag>();

        if (nameTag != null && nameTag.LabelHeroName != null)
        {
            // Green for allies, orange-red otherwise; only the name label changes.
            nameTag.LabelHeroName.color = isAlly
                ? GameUtility.GetColor(99, 227, 28, 255)
                : GameUtility.GetColor(204, 70, 0, 255);
        }
    }

    /// <summary>
    /// 캐릭터의 NameTagData를 반환
    /// </summary>
    /// <param name="heroIndex">요청할 캐릭터의 ActorData.ActorIndex (즉, 요청할 캐릭터의 고유 인덱스)</param>
    /// <returns>해당 캐릭터의 NameTagData</returns>
    public NameTagData GetNameTagData(long heroIndex)
    {
        if (NameTagDic != null && NameTagDic.ContainsKey(heroIndex))
        {
            return NameTagDic[heroIndex];
        }

        return null;
    }

    private void CreateNameTag(long heroIndex)
    {
        // Both the unit and its actor data must exist; otherwise no tag is made and nothing is
        // recorded.
        GameUnit unit = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.FindUnit(heroIndex);

        if (unit == null)
        {
            return;
        }

        ActorData ActorData = ActorManager.GetDataFromIndex(heroIndex);

        if (ActorData == null)
            return;

        NameTagData nameTagData = GetNameTagData(heroIndex);

        if (nameTagData == null)
        {
            nameTagData = new NameTagData();
        }

        // The cast gives null for units that are not CharUnit, and NameTag.LateUpdate then leaves
        // such a tag where it is.
        nameTagData.Owner = unit as CharUnit;
        nameTagData.ActorData = ActorData;

        if (nameTagData.GoNameTag == null)
        {
            nameTagData.GoNameTag = NameTagPool.GetObject("NameTag", true);
        }

        // Passing false keeps the prefab's local layout under the holder.
        nameTagData.GoNameTag.transform.SetParent(OffsetNameTag.transform, false);

        // Dictionary.Add throws on a duplicate key; both callers check for the key before reaching
        // here.
        NameTagDic.Add(heroIndex, nameTagData);

        RenewalNameTag(nameTagData);
    }

    private void ReleaseObjectNameTag(long heroIndex)
    {
        NameTagData nameTagData = NameTagDic[heroIndex];

        if (nameTagData != null)
        {
            NameTag nameTag = nameTagData.GoNameTag.GetComponent<NameTag>();

            if (nameTag != null)
            {
                // The entry is removed below whether or not a NameTag component was found.
                NameTagPool.ReleaseObject(nameTag);
            }
        }

        NameTagDic.Remove(heroIndex);
    }

    private void RenewalNameTag(long heroIndex)
    {
        NameTagData nameTagData = NameTagDic[heroIndex];

        if (nameTagData == null)
            return;

        RenewalNameTag(nameTagData);
    }

    /// <summary>
    /// NameTag 갱신
    /// </summary>
    /// <param name="nameTagData">갱신할 NameTagData</param>
    private void RenewalNameTag(NameTagData nameTagData)
    {
        NameTag nameTag = nameTagData.GoNameTag.GetComponent<NameTag>();

        if (nameTag != null)
        {
            nameTag.OnEnter(nameTagData);
        }
    }

    /// <summary>
    /// NameTag 표시 여부.
    /// </summary>
    private bool CanNameTagView()
    {
        // A town or the test singleton allows tags anywhere; otherwise only PvP, raid and collect
        // dungeons do.
        if (MonoSingletonWithCreate<TownManager>.IsValid() || MonoSingleton<NameTagTest>.IsValid())
            return true;
        
        if (DungeonManager.IsDungeon(DungeonType.PvP) || DungeonManager.IsDungeon(DungeonType.Raid) || DungeonManager.IsDungeon(DungeonType.Collect))
            return true;

        return false;
    }

    /// <summary>
    /// heroIndex의 캐릭터에 해당하는 NameTag 보여줄지 말지 결정
    /// </summary>
    /// <param name="heroIndex">NameTag를 보여줄 캐릭터 번호</param>
    /// <param name="active">보여줄지 말 지 </param>
    public void SetActive(long heroIndex, bool active)
    {
        if (!NameTagDic.ContainsKey(heroIndex))
        {
            return;
        }

        if (NameTagDic[heroIndex] != null && NameTagDic[heroIndex].GoNameTag != null)
        {
            // Only hides or shows the object; the entry stays, so SetActive(true) restores it
            // without rebuilding.
            NameTagDic[heroIndex].GoNameTag.SetActive(active);
        }
    }

    /// <summary>
    /// 모든 이름 태그를 통 채로 표시 or 표시 x.
    /// </summary>
    /// <param name="active">보여줄지 말 지 </param>
    public void SetActiveAll(bool active)
    {
        foreach (NameTagData nametagData in NameTagDic.Values)
        {
            if (nametagData != null && nametagData.GoNameTag != null)
            {
                nametagData.GoNameTag.SetActive(active);
            }
        }
    }
    

    protected override void OnDestroy()
    {
        // The holder is destroyed first, then each tag goes back to the pool, and the pool and
        // dictionary references are set to null.
        Destroy(OffsetNameTag);
        OffsetNameTag = null;

        if (NameTagDic.IsNullOrEmpty() == true)
        {
            return;
        }
        
        foreach (KeyValuePair<long, NameTagData> pair in NameTagDic)
        {
            NameTagData nameTagData = pair.Value;
            if (nameTagData != null)
            {
                NameTag nameTag = nameTagData.GoNameTag.GetComponent<NameTag>();
                if (nameTag != null)
                {
                    NameTagPool.ReleaseObject(nameTag);
                }
            }
        }

        NameTagPool = null;
        NameTagDic = null;
    }
}
