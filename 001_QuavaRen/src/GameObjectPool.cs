/*
 * Wraps a QueueSystem component on the same GameObject and exposes pools of prefab instances keyed
 * by string. CreatePool registers a QueueLinks entry under a key, GetObject pops an instance by
 * that key, and ReleaseObject hands an instance back through its QueueBehaviour. The generic
 * overloads use typeof(T).Name as the key, so CreatePool<Bullet> and CreatePool(prefab, "Bullet")
 * name the same pool. Awake must run before any pool call; while QSystem is null, every method
 * does nothing or returns null or false.
 */
using UnityEngine;
using System;
using System.Collections.Concurrent;

public class GameObjectPool : MonoBehaviour
{
    // queue system
    private QueueSystem QSystem;

    #region Unity

    protected void Awake()
    {
        // Reuses a QueueSystem already on this GameObject and adds one only when it is missing, so
        // this pool always talks to the component beside it.
        QSystem = gameObject.GetComponent<QueueSystem>();
        if (null == QSystem)
        {
            QSystem = gameObject.AddComponent<QueueSystem>();
        }
    }

    protected void OnDestroy()
    {
        if (null != QSystem)
        {
            // The QueueSystem is removed together with this pool, and clearing the field sends any
            // later call into the null guards.
            UnityEngine.Object.Destroy(QSystem);
            QSystem = null;
        }
    }

    #endregion

    #region Method 

    public void SetSingleton()
    {
        if (null != QSystem)
        {
            QSystem.SetSingleton();
        }
    }

    /// <summary>
    /// The prefab is loaded from a Resources path: a missing asset leaves a null prefab in the
    /// entry, and an asset that is not a GameObject makes the cast throw. The key is the short type
    /// name, so two types with the same name in different namespaces share one key.
    /// </summary>
    public void CreatePool<T>(string prefab, int primerAmount = 0, int spawnLimit = 15) where T : MonoBehaviour
    {
        if (QSystem != null)
        {
            // A pool is created only when no queue exists for this key.
            if (!QSystem.IsQueue(typeof(T).Name))
            {
                QueueLinks linkPool = new QueueLinks();
                if (linkPool != null)
                {
                    linkPool.prefabType = typeof(T).Name;
                    linkPool.prefab = (GameObject)Resources.Load(prefab);
                    linkPool.spawnLimit = spawnLimit;
                    linkPool.primerAmount = primerAmount;

                    QSystem.AddGameQueue(linkPool);
                }
            }
        }
    }

    public void CreatePool(string prefab, string prefabType, int primerAmount = 0, int spawnLimit = 15)
    {
        if (QSystem != null)
        {
            if (!QSystem.IsQueue(prefabType))
            {
                QueueLinks linkPool = new QueueLinks();
                if (linkPool != null)
                {
                    linkPool.prefabType = prefabType;
                    linkPool.prefab = (GameObject)Resources.Load(prefab);
                    linkPool.spawnLimit = spawnLimit;
                    linkPool.primerAmount = primerAmount;

                    QSystem.AddGameQueue(linkPool);
                }
            }
        }
    }

    /// <summary>
    /// Takes an already loaded prefab instead of a Resources path; a key that is already registered
    /// is ignored, and the first registration is kept.
    /// </summary>
    public void CreatePool(GameObject prefab, string prefabType, int primerAmount = 0, int spawnLimit = 15)
    {
        if (QSystem != null)
        {
            if (!QSystem.IsQueue(prefabType))
            {
                QueueLinks linkPool = new QueueLinks();
                if (linkPool != null)
                {
                    linkPool.prefabType = prefabType;
                    linkPool.prefab = prefab;
                    linkPool.spawnLimit = spawnLimit;
                    linkPool.primerAmount = primerAmount;

                    QSystem.AddGameQueue(linkPool);
                }
            }
        }
    }

    /// <summary>
    /// Returns an instance to its pool through its QueueBehaviour's Release; an object without that
    /// component is left as it is.
    /// </summary>
    public void ReleaseObject<T>(T t) where T : MonoBehaviour
    {
        QueueBehaviour qb = null;

        if (null != t)
        {
            qb = t.GetComponent<QueueBehaviour>();

            if (null == qb)
            {
                qb = t.gameObject.GetComponent<QueueBehaviour>();
            }

            if (null != qb)
            {
                qb.Release();
            }
        }
    }

     
    /// <summary>
    /// Pops by the type name and passes the instance and this GameObject to GameUtility.AddChild.
    /// It then returns the instance's T component, which is null when the prefab has no T, even
    /// though an instance was taken from the pool.
    /// </summary>
    public T GetObject<T>(bool isPrintError = true) where T : MonoBehaviour
    {
        if (QSystem != null)
        {
            GameObject obj = QSystem.Pop(typeof(T).Name, isPrintError);

            if (null != obj)
            {
                GameUtility.AddChild(obj, gameObject);

                return obj.GetComponent<T>();
            }
        }

        return null;
    }

    /// <summary>
    /// Works like the generic form, but is keyed by any string and returns the GameObject itself.
    /// </summary>
    public GameObject GetObject(string prefabType, bool isPrintError = true)
    {
        if (QSystem != null)
        {
            GameObject obj = QSystem.Pop(prefabType, isPrintError);

            if (null != obj)
            {
                GameUtility.AddChild(obj, gameObject);

                return obj;
            }
        }

        return null;
    }

    public bool IsPool(string prefabType)
    {
        if (null != QSystem)
        {
            return QSystem.IsQueue(prefabType);
        }

        return false;
    }
 

    #endregion
}
