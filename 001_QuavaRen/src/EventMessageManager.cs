using UnityEngine;

//=================================================
/// <summary>
/// message类，被eventmanager管理，实际数据类
/// </summary>
//=================================================
public class EventMessage : MonoBehaviour
{
    public string Msg;
    /// <summary>
    /// Empty in the base class, so calling it does nothing unless a subclass overrides it.
    /// </summary>
    public virtual void Remove()
    {
    }
}

public class EventMessageManager : MonoSingletonWithCreateDontDestory<EventMessageManager>
{
    GameObjectPool MessagePool;

    protected override void Awake()
    {
        base.Awake();
        // Reuses a pool already on this object, else adds one, so the pool always lives beside the
        // manager.
        MessagePool = gameObject.GetComponent<GameObjectPool>();
        if (null == MessagePool)
        {
            MessagePool = gameObject.AddComponent<GameObjectPool>();
        }
        if (MessagePool != null)
        {
            MessagePool.SetSingleton();
            // The template object is built in code, kept across scene loads and parented under the
            // manager.
            GameObject MessagePrefab = new GameObject("EventMessageEx");
            MessagePrefab.AddComponent<EventMessageEx>();
            GameObject.DontDestroyOnLoad(MessagePrefab);
            GameUtility.AddChild(MessagePrefab, gameObject);
            MessagePool.CreatePool(MessagePrefab, "EventMessage", 0, 20);
        }
    }

    protected EventMessageEx GetObject()
    {
        if (MessagePool != null)
        {
            // The "EventMessage" key must match the one given to CreatePool in Awake.
            GameObject obj = MessagePool.GetObject("EventMessage", true);
            if (obj != null)
            {
                return obj.GetComponent<EventMessageEx>();
            }
        }
        // Null when the pool is absent or yields no object.
        return null;
    }

    public void ReturnObject(EventMessageEx msg)
    {
        if (MessagePool != null && msg != null)
        {
            // Hand each message back here after use so the pool can reuse it.
            MessagePool.ReleaseObject(msg);
        }
    }

    public EventMessageEx MakeMessage(string msg, params object[] ps)
    {
        EventMessageEx em = GetObject();
        if (em != null)
        {
            // The pooled object is refilled with the new text and arguments on every call.
            em.SetMessage(msg, ps);
            return em;
        }
        return null;
    }

    static public EventMessageEx CreateMessage(string msg, params object[] ps)
    {
        // Static shortcut that goes through the singleton instance; callers must check for null.
        return MonoSingletonWithCreateDontDestory<EventMessageManager>.Instance.MakeMessage(msg, ps);
    }
}
