/*
 * Never creates an instance itself: the first subclass object constructed registers itself, and
 * Instance returns null before that or after Clear.
 */
using UnityEngine;

public class SingletonDontCreate<T> where T : class, new()
{
	#region Protected Member Variables

	protected static T InInstance;
	#endregion

	public SingletonDontCreate()
	{
		if(InInstance == null)
			InInstance = this as T;
	}

	#region Public Properties

	public static T Instance
	{
		get
        {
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
