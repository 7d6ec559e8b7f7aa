/*
 * Links a pooled instance to its GameObjectQueue and switches it on and off: Release pushes it
 * back and deactivates it, and Reset reactivates it when it is popped.
 */
using UnityEngine;

public class QueueBehaviour : MonoBehaviour
{
    protected GameObjectQueue GameQueue;

    public virtual void Init(GameObjectQueue queue)
    {
        GameQueue = queue;
    }

    /// <summary>
    /// Does nothing until Init has set a queue, so an instance not made by a queue is never pushed
    /// or deactivated here.
    /// </summary>
    public virtual void Release()
    {
        if (GameQueue != null)
        {
            GameQueue.Push(this.gameObject);
            this.gameObject.SetActive(false);
        }
    }

    public virtual void Reset()
    {
        if (GameQueue != null)
        {
            this.gameObject.SetActive(true);
        }
    }
}


[System.Serializable]
public class QueueLinks
{
    /// 타입
    public string prefabType;
    /// 프리팹
    public GameObject prefab;
    /// 최대 spawn개수
    public int spawnLimit;
    /// 미리 생성할 개수
    public int primerAmount;
}
