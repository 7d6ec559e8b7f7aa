/*
 * Sets up a GameObject pool on this object, reusing an existing GameObjectPool component or adding
 * one. It then queues asynchronous loads of the blue and red box and cylinder collider prefabs
 * from local resources. Each request passes this manager's OnCompletedLoad as the callback, along
 * with a key name such as "BoxBlue".
 */
using UnityEngine;

public class BattlePoolManager : GameObjectPoolContainer<BattlePoolManager> 
{

	protected override void		Awake()
	{
		base.Awake();
		ObjectPool = gameObject.GetComponent<GameObjectPool>();
		if (ObjectPool == null)
		{
			ObjectPool = gameObject.AddComponent<GameObjectPool>();
		}

		if (ObjectPool != null)
		{
			// Box
			MonoSingletonWithCreateDontDestory<AsyncLoadManager>.Instance.ReqLocalLoadAsync("LocalResource", "Collider/BoxBlue", typeof(GameObject), this, OnCompletedLoad, "BoxBlue", 0, 50);
			MonoSingletonWithCreateDontDestory<AsyncLoadManager>.Instance.ReqLocalLoadAsync("LocalResource", "Collider/BoxRed", typeof(GameObject), this, OnCompletedLoad, "BoxRed", 0, 50);

			// Cylinder
			MonoSingletonWithCreateDontDestory<AsyncLoadManager>.Instance.ReqLocalLoadAsync("LocalResource", "Collider/CylinderBlue", typeof(GameObject), this, OnCompletedLoad, "CylinderBlue", 0, 50);
			MonoSingletonWithCreateDontDestory<AsyncLoadManager>.Instance.ReqLocalLoadAsync("LocalResource", "Collider/CylinderRed", typeof(GameObject), this, OnCompletedLoad, "CylinderRed", 0, 50);
		}
	}
}
