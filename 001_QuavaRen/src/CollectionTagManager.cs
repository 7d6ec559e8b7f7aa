/*
 * Keeps one pooled CollectionTag per unit ID under a shared UI parent. The running collect UI
 * calls CreateCollectButton and ReleaseCollectionTag as the avatar moves in and out of range.
 * CreateRewardNoti shows a reward tag over a player and releases it after two seconds through a
 * coroutine. Both paths store a CollectionTagData in DataDict, and GetCollectionTag reuses a
 * unit's existing tag before taking a new one from the pool.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using QuavaRen;

public class CollectionTagData
{
    /// <summary>
    /// Holds a CollectionUnit for collect buttons or a PlayerUnit for reward notices; Reward is
    /// null for collect buttons.
    /// </summary>
    public GameUnit Owner;
    public CollectionTag Tag;
    public QuavaRen.CRewardList Reward;
    
    public CollectionTagData(CollectionUnit collectUnit, CollectionTag goTag )
    {
        Owner = collectUnit;
        Tag = goTag;
        Reward = null;
    }
    public CollectionTagData(PlayerUnit rewardUnit, CRewardList reward, CollectionTag tag)
    {
        Owner = rewardUnit;
        Tag = tag;
        Reward = reward;
    }
}

public class CollectionTagManager : MonoSingletonWithCreate<CollectionTagManager>
{
    private const int COUNT_TAG_MAX = 50;
    private const float DUTATION_RELEASE_REWARD_TAG = 2.0f;

    GameObjectPool GoPool;
    GameObject GoTagParent;

    /// <summary>
    /// One entry per unit ID; a collect button and a reward notice for the same ID share the same
    /// slot.
    /// </summary>
    Dictionary<long, CollectionTagData> DataDict = new Dictionary<long, CollectionTagData>();

    #region MonoSingleton

    protected override void Awake()
    {
        base.Awake();

        GoPool = base.gameObject.GetComponent<GameObjectPool>();
        if (GoPool == null)
        {
            GoPool = base.gameObject.AddComponent<GameObjectPool>();
        }

        if (GoPool != null)
        {
            // The pool is registered under the key "CollectionTag", which GetCollectionTag uses
            // when it needs a fresh tag.
            GoPool.CreatePool(ResManager.Load<GameObject>("UI", "/Common/CollectionTag/CollectionTag.prefab"), "CollectionTag", 0, COUNT_TAG_MAX);
        }
        
        if (GoTagParent == null)
        {
            // Every tag is reparented under this object, which has its own UIPanel under the main
            // NGUI panel.
            GoTagParent = new GameObject("CollectionTags");
            GoTagParent.layer = 15;
            GameUtility.SetInstancingObject(GoTagParent, UIManager.getinstance.PanelNGUI1.transform);
            GoTagParent.AddComponent<UIPanel>().depth = 1;
        }        
    }

    /// <summary>
    /// 태그 GameObject 만들기
    /// </summary>
    public void CreateCollectButton(long index)
    {
        CreateCollectButton(MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.FindUnit(index));
    }
    public void CreateCollectButton(GameUnit unit)
    {
        if (unit == null || unit.Status == null) return;
        // Returns early if the unit already has any entry, so repeated per-frame calls are
        // harmless. A pending reward notice for the same ID also blocks the button.
        if (DataDict == null || DataDict.ContainsKey(unit.Status.GetID())) return;

        CollectionTag tag = GetCollectionTag(unit);
        if (DataDict.ContainsKey(unit.Status.GetID()))
        {
            DataDict[unit.Status.GetID()] = new CollectionTagData(unit as CollectionUnit, tag);
        }
        else
        {
            DataDict.Add(unit.Status.GetID(), new CollectionTagData(unit as CollectionUnit, tag));
        }
        // A non-collection unit is cast to null here, so the tag's Init stores no owner and the
        // tag does not follow anything.
        tag.Init(unit as CollectionUnit);        
    }
    public void CreateRewardNoti(long index, CRewardList reward)
    {
        // 보상얻은 유닛.
        GameUnit owner = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.FindUnit(index);
        if (owner == null || reward == null) return;

        // Ready Tag.
        CollectionTag tag = GetCollectionTag(owner);
        // Unlike collect buttons, a reward notice replaces any existing entry and reuses that
        // entry's tag object.
        if (DataDict.ContainsKey(owner.Status.GetID()))
        {
            DataDict[owner.Status.GetID() ] = new CollectionTagData(owner as PlayerUnit, reward, tag);
        }
        else
        {
            DataDict.Add(owner.Status.GetID(), new CollectionTagData(owner as PlayerUnit, reward, tag));
        }
        tag.Init(owner as PlayerUnit, reward);

        // Coroutine.
        StartCoroutine(ReleaseRewardNoti(index));
    }
    /// <summary>
    /// Waits two seconds and then releases by ID, removing whatever entry holds that ID at that
    /// time.
    /// </summary>
    private IEnumerator ReleaseRewardNoti(long index)
    {
        if (MonoSingletonWithCreate<CollectionTagManager>.IsValid())
        {
            yield return new WaitForSeconds(DUTATION_RELEASE_REWARD_TAG);
            ReleaseCollectionTag(index);
        }
    }

    /// <summary>
    /// 태그 GameObject 삭제.
    /// </summary>
    public void ReleaseCollectionTag(long index)
    {
        // Unknown IDs are ignored; a known ID has its tag returned to the pool and its entry
        // removed.
        if (DataDict != null && DataDict.ContainsKey(index))
        {
            if (DataDict[index] != null && DataDict[index].Tag != null)
            {
                GoPool.ReleaseObject<CollectionTag>(DataDict[index].Tag);
            }
            DataDict.Remove(index);
        }
    }

    #endregion

    #region Getter.

    /// <summary>
    /// 틱 GameObject 얻기
    /// </summary>
    private CollectionTag GetCollectionTag(GameUnit unit)
    {
        CollectionTag tag = null;
        CollectionTagData data = GetCollectionTagData(unit.Status.GetID());
        // Reusing the registered tag keeps one widget per unit when an entry is overwritten.
        if (data != null && data.Tag != null)
        {
            tag = data.Tag;
        }
        else
        {
            tag = GoPool.GetObject("CollectionTag").GetComponent<CollectionTag>();
        }
        // With worldPositionStays set to false, the tag keeps its local transform under the shared
        // parent.
        tag.transform.SetParent(GoTagParent.transform, false);
        return tag;
    }

    public CollectionTagData GetCollectionTagData(long unitIndex)
    {
        if (DataDict != null && DataDict.ContainsKey(unitIndex))
        {
            return DataDict[unitIndex];
        }
        return null;
    }

    #endregion

    protected override void OnDestroy()
    {
        GameObject.Destroy(GoTagParent);
        GoTagParent = null;

        if (GameUtility.IsNullOrEmpty(DataDict))
            return;

        foreach (KeyValuePair<long, CollectionTagData> item in DataDict)
        {
            CollectionTagData data = item.Value;
            if (data != null && data.Tag != null)
            {
                GoPool.ReleaseObject<CollectionTag>(data.Tag);
            }
        }
        GoPool = null;
        // Later calls to ReleaseCollectionTag or GetCollectionTagData see a null DataDict and do
        // nothing.
        DataDict = null;
    }
}
