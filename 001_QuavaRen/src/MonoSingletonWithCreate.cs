/*
 * Gives each MonoBehaviour subclass T one shared instance. Instance reuses the stored one, else
 * finds a T in the loaded scenes, else creates a new GameObject carrying T. Awake registers the
 * first instance to wake, and OnDestroy clears the reference.
 */
using UnityEngine;

///<summary>
/// Mono Singleton Class
///</summary>
///
public abstract class MonoSingletonWithCreate<T> : MonoBehaviour where T : MonoSingletonWithCreate<T>
{
    /// <summary>
    /// Instance
    /// </summary>
    protected static T InInstance;

	
	/// <summary>
	/// An static and conveniant way to access engine instances.
	/// </summary>
	public static T Instance
	{
        get
		{
            if(InInstance == null)
            {
                InInstance = FindObjectOfType(typeof(T)) as T;

                if(InInstance == null)
                {
                    // Adding the component runs Awake first, which stores this same instance.
                    InInstance = new GameObject("Singleton of "+typeof(T).ToString(), typeof(T)).GetComponent<T>();
                }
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
        }
    }

    protected virtual void OnDestroy()
    {
        InInstance = null;
    }

}
