using UnityEngine;

///<summary>
/// Mono Singleton Class: placed in a scene, never created on demand.
/// Instance finds the scene's object if Awake has not run yet; otherwise it stays null.
///</summary>
public abstract class MonoSingleton<T> : MonoBehaviour where T : MonoSingleton<T>
{
    /// <summary>
    /// Instance
    /// </summary>
    protected static T InInstance;

	public static T Instance
	{
        get
		{
            if(InInstance == null)
            {
                InInstance = FindObjectOfType(typeof(T)) as T;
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
        }
    }

    /// <summary>
    /// Only the registered instance clears Instance when it goes.
    /// </summary>
    protected virtual void OnDestroy()
    {
        if (InInstance == this)
        {
            InInstance = null;
        }
    }
}
