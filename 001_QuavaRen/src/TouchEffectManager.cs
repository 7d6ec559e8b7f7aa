/*
 * A manager component that owns a GameObjectPool of touch effects. Awake reuses or adds the pool
 * component and registers the touch effect prefab under the name "TouchEffect"; the get and
 * release calls forward to the pool, and the get calls return null when no pool exists.
 */
using UnityEngine;

public class TouchEffectManager : MonoSingletonWithCreateDontDestory<TouchEffectManager>
{
	private GameObjectPool  ObjectPool  = null;
	protected override void Awake()
	{
		base.Awake();
        ObjectPool  = gameObject.GetComponent<GameObjectPool>();
        if ( ObjectPool == null )
        {
            ObjectPool  = gameObject.AddComponent<GameObjectPool>();
        }

        if ( ObjectPool != null )
        {
			ObjectPool.CreatePool( ResManager.Load<GameObject>("LocalResource", "Effect/UI/FX_UI_touch", true, true), "TouchEffect", 1, 10 );
        }
	}

	public void		ReleaseObject<T>(T t) where T : MonoBehaviour
	{
		if ( ObjectPool != null )
		{
			ObjectPool.ReleaseObject<T>(t);
		}
	}

    public T		GetObject<T>() where T : MonoBehaviour
    {
        if ( ObjectPool != null )
        {
            return ObjectPool.GetObject<T>(true);
        }
        return null;
    }
	
	public GameObject	GetObject( string name )
	{
		if ( ObjectPool != null )
		{
			return ObjectPool.GetObject( name, true );
		}
		return null;
	}
}
