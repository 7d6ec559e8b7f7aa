/*
 * Spawns table-configured particle effects and tracks the ones that must be torn down together.
 * ParticleManager maps a pool name to a Table_FxInfo row; its constructor registers the hit and
 * stun rows from the global config. getPool instantiates the row's prefab, offsets its first
 * child, then either parents the effect under a transform or places it there, and hands it to a
 * PooledParticleSystem. PooledParticleSystem plays that child's ParticleSystem and, for a
 * non-looping system, clears itself after the system's duration. ClearAllPool and clearPool tear
 * down the instances that getPool registered with clear set.
 */
using System.Collections.Generic;
using UnityEngine;

public class ParticleManager
{
    private Dictionary<string, Transform> _pools = new Dictionary<string, Transform>();
    /// <summary>
    /// Pool name to effect table row. addPool keeps the first row given for a name and ignores
    /// later adds with the same name.
    /// </summary>
    private Dictionary<string, Table_FxInfo> _dfPool = new Dictionary<string, Table_FxInfo>();
    /// <summary>
    /// Instances spawned with clear set, kept so ClearAllPool and clearPool can tear them down. An
    /// entry compares equal to null once Unity has destroyed its component, which is why the loops
    /// check for null.
    /// </summary>
    private List<PooledParticleSystem> _goClearPool = new List<PooledParticleSystem>();
    private List<GameObject> EffectList = new List<GameObject>();

    public ParticleManager()
    {
        reset();

        // The hit and stun effects are registered under these fixed names, which callers then pass
        // as path to getPool and getFx.
        Table_FxInfo FxInfo = TableManager.Get<Table_FxInfo>(Singleton<VData>.Instance.GlobalConfig.hit_Fx_Codename.index);
        addPool("HitEffect", FxInfo);

        FxInfo = TableManager.Get<Table_FxInfo>(Singleton<VData>.Instance.GlobalConfig.stun_Fx_Codename.index);
        addPool("StunEffect", FxInfo);
    }

    public void addPool(string _poolName, Table_FxInfo fs)
    {
        if (_dfPool.ContainsKey(_poolName) == false)
        {
            _dfPool.Add(_poolName, fs);
        }
    }

    public void ClearAllPool()
    {
        // Walks backwards so RemoveAt does not shift entries still to be visited. Null entries are
        // left in place for the Clear that follows.
        for (int i = _goClearPool.Count - 1; i >= 0; --i)
        {
            if (_goClearPool[i] != null)
            {
                _goClearPool[i].clear();
                _goClearPool.RemoveAt(i);
            }
        }
        _goClearPool.Clear();
    }

    public void clearPool(string path)
    {
        if (_goClearPool.Count <= 0)
        {
            return;
        }

        // Matches on the pool name that onPoolCreate stored, not on the prefab path. Null entries
        // found along the way are pruned.
        for (int i = _goClearPool.Count - 1; 0 <= i; --i)
        {
            if (_goClearPool[i] == null)
            {
                _goClearPool.RemoveAt(i);
                continue;
            }

            if (_goClearPool[i].Path == path)
            {
                _goClearPool[i].clear();
                _goClearPool.RemoveAt(i);
            }
        }
    }

    /// <summary>
    /// Returns the bone the named effect should attach to. An unknown name is logged and falls back
    /// to BONE_WAIST.
    /// </summary>
    public eBONE_NAME getFx(string path)
    {
        if (_dfPool.ContainsKey(path) == false)
        {
            Debug.LogError(string.Format("Invaild effect path. {0}", path));
            return eBONE_NAME.BONE_WAIST;
        }
        return _dfPool[path].bone_Name;
    }

    public PooledParticleSystem getPool(string path, Transform trans, bool clear)
    {
        // With effects turned off in local settings nothing is spawned and the caller gets null,
        // as it does for an unknown name or a failed load.
        if (MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.LocalInfo.IsFx == false )
        {
            return null;
        }

        if (_dfPool.ContainsKey(path) == false)
        {
            return null;
        }

        // path here is the pool name; the prefab path and the position and rotation offsets all
        // come from its table row.
        string _path = _dfPool[path].path;
        Vector3 _pos = _dfPool[path].pos;
        Vector3 _rot = _dfPool[path].rot;

        GameObject go = ResManager.LoadAndInstantiate("Effect", _path);
        if (go == null)
        {
            return null;
        }

        Transform t = go.transform;
        if (t == null)
        {
            return null;
        }

        EffectList.Add(t.gameObject);

        // Adding the component runs its Awake, which hides the object until onPoolCreate
        // reactivates it below.
        var systems = t.gameObject.AddComponent<PooledParticleSystem>();
        if (clear)
        {
            _goClearPool.Add(systems);
        }

        // The offsets are added to the first child's own pose, so the prefab must have at least
        // one child.
        t.GetChild(0).localPosition += _pos;
        t.GetChild(0).localEulerAngles += _rot;


        // With attach_Bool set, the effect is parented under trans with its local pose kept, so it
        // follows the target. Otherwise it is only copied to trans's pose once and stays in world
        // space.
        if (_dfPool[path].attach_Bool)
        {
            t.SetParent(trans, false);
        }
        else
        {
            if (trans == null)
            {
                Debug.LogError("<<Error Log>> Model FX ATTACH_BON Not Find!!!   FX name = " + _path);
            }
            else
            {
                t.position = trans.position;
                t.rotation = trans.rotation;
            }


        }

        // Playback starts only after parenting and the offsets are applied.
        systems.onPoolCreate(path);
        MonoSingletonWithCreateDontDestory<AssetGPULoader>.Instance.PreLoadObject(systems.gameObject);
        return systems;

    }

    private void reset()
    {

        for (int i = 0; i < _goClearPool.Count; ++i)
        {
            if (_goClearPool[i] == null)
            {
                continue;
            }
            _goClearPool[i].clear();
            _goClearPool[i] = null;
        }

        _dfPool.Clear();
        _goClearPool.Clear();
        _pools.Clear();

    }

    public void Dispose()
    {
        reset();

        // After Dispose the collections are null, so any further call that touches them throws.
        _pools = null;
        _dfPool = null;
        _goClearPool = null;
    }
}


/// <summary>
/// Sits on the spawned root and drives the ParticleSystem on its first child; Root caches that
/// child.
/// </summary>
public class PooledParticleSystem : MonoBehaviour
{
    public string Path { get; private set; }
    private Transform Root;
    private float Duration;
    private bool Coroutine;


    private void Awake()
    {
        gameObject.SetActive(false);
    }

    public void onPoolCreate(string path)
    {
        if (Root == null)
        {
            Root = transform.GetChild(0);
        }

        Path = path;
        Coroutine = false;
        this.gameObject.SetActive(true);
        // The renderer is re-enabled and the time rewound because onPoolRelease disables and
        // clears them.
        ParticleSystem ps = Root.GetComponent<ParticleSystem>();
        ps.GetComponent<Renderer>().enabled = true;
        ps.time = 0;
        ps.Clear();
        ps.Play();

        // Uses the system's main duration, so a non-looping effect is cleared when emission time
        // ends, even if particles are still alive.
        Duration = ps.duration;

        if (false == ps.loop)
        {
            StartCoroutine(ie_destroy(Duration));
        }
    }

    private void onPoolRelease()
    {
        gameObject.SetActive(false);

        ParticleSystem ps = Root.GetComponent<ParticleSystem>();
        ps.Stop();
        ps.time = 0;
        ps.Clear();
        ps.GetComponent<Renderer>().enabled = false;
    }

    public void clear()
    {
        // Coroutine is true only when this call comes from ie_destroy after its wait.
        if (Coroutine == false)
        {
            StopCoroutine(ie_destroy(Duration));
        }

        onPoolRelease();
        // Destroying this component triggers OnDestroy, which removes the whole spawned object
        // through ResManager.
        Destroy(Root.gameObject);
        Destroy(this);

        Root = null;
        Path = string.Empty;
    }

    void OnDestroy()
    {
        ResManager.Destroy(gameObject);
    }

    System.Collections.IEnumerator ie_destroy(float Duration)
    {
        yield return new WaitForSeconds(Duration);
        Coroutine = true;
        clear();
    }
}
