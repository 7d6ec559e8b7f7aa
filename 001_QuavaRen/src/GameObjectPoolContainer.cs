/*
 * Generic singleton base that keeps a GameObjectPool on its own GameObject and forwards get and
 * release calls to it. Subclasses either call CreatePool directly or pass OnCompletedLoad as an
 * asset-load callback, which reads the pool name and counts from its extra arguments.
 */
using UnityEngine;
using System;
using DG.Tweening;

public class GameObjectPoolContainer<T> : MonoSingletonWithCreate<T> where T : GameObjectPoolContainer<T>
{
    // Queye System
    protected GameObjectPool ObjectPool = null;

    #region Method
    protected override void Awake()
    {
        base.Awake();

        ObjectPool = gameObject.GetComponent<GameObjectPool>();
        if (null == ObjectPool)
        {
            ObjectPool = gameObject.AddComponent<GameObjectPool>();
        }
    }

    /// <summary>
    /// ps must hold a string name, an int primer count and an int spawn limit, in that order; other
    /// types or fewer items throw. A loaded asset that is not a GameObject is ignored.
    /// </summary>
    protected void OnCompletedLoad(UnityEngine.Object obj, params object[] ps)
    {
        GameObject go = obj as GameObject;

        if (null != go)
        {
            CreatePool(go, (string)ps[0], (int)ps[1], (int)ps[2]);
        }
    }

    /// <summary>
    /// defaultCount becomes the primer amount and flexibleCount the spawn limit. Logs an error when
    /// there is no pool component, the name is already registered, or the prefab is null.
    /// </summary>
    protected void CreatePool(GameObject prefab, string name, int defaultCount = 0, int flexibleCount = 5)
    {
        if (null != ObjectPool && !ObjectPool.IsPool(name) && prefab != null)
        {
            ObjectPool.CreatePool(prefab, name, defaultCount, flexibleCount);
        }
        else
        {
            Debug.LogError(String.Format("Error : {0}", name));
        }
    }

    /// <summary>
    /// go must not be null; its QueueBehaviour is the component that gets released.
    /// </summary>
    public virtual void ReleaseObject(GameObject go)
    {
        if (null != ObjectPool)
        {
            ObjectPool.ReleaseObject(go.GetComponent<QueueBehaviour>());
        }
    }

    public virtual void ReleaseObject<K>(K t) where K : MonoBehaviour
    {
        if (null != ObjectPool)
        {
            ObjectPool.ReleaseObject<K>(t);
        }
    }

    public virtual K GetObject<K>() where K : MonoBehaviour
    {
        if (null != ObjectPool)
        {
            return ObjectPool.GetObject<K>();
        }

        return null;
    }

    public virtual GameObject GetObject(string name)
    {
        if (null != ObjectPool)
        {
            return ObjectPool.GetObject(name);
        }

        return null;
    }
    #endregion
}
