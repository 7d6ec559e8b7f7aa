/*
 * Keeps a doubly linked list of inactive instances of one prefab and creates new ones on demand up
 * to a limit. Push adds at the head and Pop takes from the tail, so instances come out in the
 * order they were returned. Each created instance gets a QueueBehaviour linked to this queue: its
 * Release pushes the instance here, and its Reset reactivates it on Pop.
 */
using UnityEngine;
using System.Collections;

public class LinkObject
{
    public LinkObject prev;
    public LinkObject next;
    public GameObject data;

    public LinkObject(GameObject link)
    {
        data = link;
    }

    /// <summary>
    /// Destroys this node's object and, recursively through next, every node after it, so starting
    /// at the head clears the whole list.
    /// </summary>
    public void Destroy()
    {
        if (null != next)
        {
            next.Destroy();
        }

        if (null != data)
        {
            GameObject.Destroy(data);
        }
    }
}

public class GameObjectQueue
{
    // Links
    private LinkObject list;
    /// <summary>
    /// Tail of the list. Pop reads from here, and Push leaves it alone once the list is non-empty.
    /// </summary>
    private LinkObject last;

    public GameObject objectPrefab;

    private int limit;       /// 최대 Queue 개수.
    private int count;       /// 현재 queue된 개수

    /// <summary>
    /// Counts every instance ever created, primed ones included; it is never decremented, and Pop
    /// compares it with limit.
    /// </summary>
    private int objectCount = 0;    /// 생성한 object 개수
    private bool singletone;

    #region Method

    public GameObjectQueue(GameObject prefab, int spawnLimit, bool dontDestory = false)
    {
        objectPrefab = prefab;
        limit = spawnLimit;
        singletone = dontDestory;
    }

    public void Destroy()
    {
        // Only queued instances are destroyed; instances that were handed out and not yet released
        // stay alive.
        if (null != list)
            list.Destroy();

        list = last = null;
    }

    public int QueuedCount()
    {
        return count;
    }

    public int CreatedObjectCount()
    {
        return objectCount;
    }

    /// <summary>
    /// Each primed object is created and pushed at once, so it counts both as created and as
    /// queued.
    /// </summary>
    public void Prime(int amount)
    {
        for (int i = 0; i < amount; ++i)
        {
            GameObject obj = Create();

            if (null != obj)
            {
                Push(obj);
            }
        }
    }

    private GameObject Create()
    {
        GameObject go = GameObject.Instantiate(objectPrefab) as GameObject;
        QueueBehaviour queue = null;

        if (null != go)
        {
            // With the flag set, the instance survives scene loads.
            if (singletone)
                GameObject.DontDestroyOnLoad(go);

            queue = go.GetComponent<QueueBehaviour>();
        }

        if (null == queue)
        {
            queue = go.AddComponent<QueueBehaviour>();
        }

        if (null != queue)
        {
            // Linking the instance back to this queue lets QueueBehaviour.Release push it here.
            queue.Init(this);
        }

        objectCount++;

        return go;
    }

    public void Push(GameObject link)
    {
        count++;

        if (list == null)
        {
            list = new LinkObject(link);
            last = list;
        }
        else
        {
            LinkObject next = new LinkObject(link);
            list.prev = next;
            next.next = list;

            list = next;
        }
    }

    public GameObject Pop(bool isPrintError = true)
    {
        GameObject go = null;

        // Refuses only when the creation budget is spent and nothing is queued. Example: with
        // limit 15, 15 created and 0 queued, Pop returns null; once one is released, Pop returns
        // that one.
        if (objectCount >= limit && count <= 0)
        {
            return null;
        }

        if (null == list)
        {
            // An empty list means a fresh instance, which is handed out without passing through
            // the queue.
            go = Create();
        }
        else
        {
            count--;

            LinkObject pre = last;
            go = pre.data;

            // With more than one node, the tail moves back one node; with a single node, head and
            // tail are both cleared.
            if (null != pre.prev)
            {
                last = pre.prev;
                last.next = null;
            }
            else
            {
                list.next = null;
                list.prev = null;
                list.data = null;
                list = last = null;
            }
        }

        if (go == null)
        {
            Debug.LogError("pooling object was null. plz check return code.");
            return null;
        }

        QueueBehaviour queue = go.GetComponent<QueueBehaviour>();
        if (null != queue)
        {
            // Reset reactivates the instance before it is returned.
            queue.Reset();
        }
        else
        {
            Debug.LogError("object pool was happend unexpected errr.");
        }

        return go;
    }

    #endregion
}
