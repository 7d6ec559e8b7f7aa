using UnityEngine;

///<summary>
/// Like MonoSingleton (placed in a scene, never created on demand), but the registered object
/// survives scene loads. Only the first instance registers.
///</summary>
public abstract class MonoSingletonDontDestory<T> : MonoBehaviour where T : MonoSingletonDontDestory<T>
{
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

    protected virtual void Awake()
    {
        if (InInstance == null)
        {
            InInstance = this as T;
            // Only a root object can be kept; TitleManager sits at the root of the title scene.
            if (transform.parent == null)
                DontDestroyOnLoad(gameObject);
        }
    }

    protected virtual void OnDestroy()
    {
        if (InInstance == this)
        {
            InInstance = null;
        }
    }
}
