/*
 * A touch particle effect: Init parents it to a UI root, copies that root's layer, places it at
 * the screen input position through the root's camera and restarts a 0.5 s lifetime. Update ticks
 * that timer and, once it is cool, returns the object to the TouchEffectManager pool, or destroys
 * it when the manager is not valid.
 */
using UnityEngine;

public class TouchEffect : MonoBehaviour 
{
    private const float DURATION_TOUCH_EFFECT  = 0.5f;

    CoolTime    LifeCycle = new CoolTime( DURATION_TOUCH_EFFECT );

	void Awake()
	{
		ParticleSystem[] particleSystems = gameObject.GetComponentsInChildren<ParticleSystem>();
		foreach(ParticleSystem ps in particleSystems)
		{
			ps.gameObject.AddComponent<ParticleNoTimeScalingController>();
		}
	}

    public void Init( Transform parentTrans, Vector3 inputPos )
    {
        transform.SetParent( parentTrans, false );
        NGUITools.SetLayer( gameObject, parentTrans.gameObject.layer );

        transform.localScale = Vector3.one;
        Camera uiCam        = parentTrans.GetComponentInChildren<Camera>();
        transform.position  = uiCam.ScreenToWorldPoint( inputPos );

        LifeCycle.SetAbsolute();
        LifeCycle.Heat();
    }

	void Update()
	{
		if( null != LifeCycle)
        {
			LifeCycle.TimeUpdate();
			if(LifeCycle.IsCool)
			{
				if(TouchEffectManager.IsValid())
				{
					TouchEffectManager.Instance.ReleaseObject(this);
				}
				else
				{
					Destroy(gameObject);
				}
			}
        }
	}
}
