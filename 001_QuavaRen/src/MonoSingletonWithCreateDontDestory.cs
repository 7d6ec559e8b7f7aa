using UnityEngine;

///<summary>
/// Mono Singleton Class that creates its GameObject on first access to Instance (reusing one
/// already in the scene) and keeps it over scene loads.
///</summary>
public abstract class MonoSingletonWithCreateDontDestory<T> : MonoBehaviour where T : MonoSingletonWithCreateDontDestory<T>
{
    protected static T InInstance;

	public static T Instance
	{
        get
		{
            if(InInstance == null)
            {
                // Reuses an instance already in the scene before creating a new GameObject.
                InInstance = FindObjectOfType(typeof(T)) as T;

                if(InInstance == null)
                {
                    InInstance = new GameObject("Singleton of "+typeof(T).ToString(), typeof(T)).GetComponent<T>();
                }

                KeepOverSceneLoads(InInstance);
            }

            return InInstance;
        }
    }

    public static bool IsValid()
    {
        return null != InInstance;
    }

    /// <summary>
    /// Only the first instance registers; a later one leaves Instance unchanged.
    /// </summary>
    protected virtual void Awake()
    {
        if (InInstance == null)
        {
            InInstance = this as T;
            KeepOverSceneLoads(this);
        }
    }

    /// <summary>
    /// Only a root object is kept; one placed under another object lives and dies with it.
    /// </summary>
    static void KeepOverSceneLoads(MonoBehaviour singleton)
    {
        if (singleton.transform.parent == null)
            DontDestroyOnLoad(singleton.gameObject);
    }

    /// <summary>
    /// A destroyed Unity object compares equal to null, so the next Instance call searches or
    /// creates again.
    /// </summary>
    protected virtual void OnDestroy()
    {
        if (InInstance == this)
        {
            InInstance = null;
        }
    }
}
