/*
 * Creates one T lazily with new T() on the first Instance read; Clear drops it, so the next read
 * builds a fresh one.
 */
using UnityEngine;

public class Singleton<T> where T : class, new()
{
	#region Protected Member Variables

	protected static T InInstance;
	#endregion

	#region Public Properties

	public static T Instance
	{
		get
        {
			if(InInstance == null)
				InInstance = new T();
            return InInstance;
        }
    }

    public static bool IsValid()
    {
        return null != InInstance;
    }

	public virtual void Clear()
	{
		InInstance = null;
	}

	#endregion
}
