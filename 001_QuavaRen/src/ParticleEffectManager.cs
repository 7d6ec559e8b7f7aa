using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Pools effects by their path under the "Effect" resources: ReqLoadAsync warms a pool, GetObject
/// hands out a playing effect (its pool is made on first use), and each effect comes back through
/// its gripper's Release. An effect without art is a blank object with one particle system.
/// </summary>
public partial class ParticleEffectManager : MonoSingletonWithCreate<ParticleEffectManager>
{
	private const int DefaultCount = 0;
	private const int FlexibleCount = 10;

	private GameObjectPool ObjectPool = null;
	private List<ParticleEffectGripper> ActiveList = new List<ParticleEffectGripper>();
	private HashSet<string> Requested = new HashSet<string>();

	protected override void Awake()
	{
		base.Awake();

		ObjectPool = gameObject.GetComponent<GameObjectPool>();
		if (ObjectPool == null)
		{
			ObjectPool = gameObject.AddComponent<GameObjectPool>();
		}
	}

	/// <summary>
	/// Loads the effect in the background and makes its pool; a second request for the same path
	/// does nothing.
	/// </summary>
	public void ReqLoadAsync(string effectName)
	{
		if (string.IsNullOrEmpty(effectName) || Requested.Contains(effectName) || ObjectPool.IsPool(effectName))
			return;

		Requested.Add(effectName);
		MonoSingletonWithCreateDontDestory<AsyncLoadManager>.Instance.ReqLoadAsync("Effect", effectName + ".prefab", typeof(GameObject), this, OnCompletedLoad, effectName);
	}

	/// <summary>
	/// The same for an effect named by its row of the effect table (Table_FxInfo's path).
	/// </summary>
	public void ReqLoadAsync(Table_Code fxCode)
	{
		Table_FxInfo fxInfo = fxCode == null ? null : TableManager.Get<Table_FxInfo>(fxCode.index);
		if (fxInfo != null)
			ReqLoadAsync(fxInfo.path);
	}

	private void OnCompletedLoad(Object obj, params object[] ps)
	{
		string effectName = (string)ps[0];
		Requested.Remove(effectName);
		CreatePool(effectName, obj as GameObject);
	}

	private void CreatePool(string effectName, GameObject prefab)
	{
		if (ObjectPool.IsPool(effectName))
			return;
		if (prefab == null)
			prefab = CreateBlankEffect(effectName);
		ObjectPool.CreatePool(prefab, effectName, DefaultCount, FlexibleCount);
	}

	/// <summary>
	/// What stands for an effect whose art is missing: an inactive object (kept under the manager)
	/// with one particle system that plays once.
	/// </summary>
	private GameObject CreateBlankEffect(string effectName)
	{
		GameObject blank = new GameObject(effectName);
		blank.SetActive(false);
		ParticleSystem ps = blank.AddComponent<ParticleSystem>();
		ps.loop = false;
		GameUtility.AddChild(blank, gameObject);
		return blank;
	}

	/// <summary>
	/// A playing effect from the named pool (made now, synchronously, when it does not exist yet);
	/// null for an empty name or a full pool.
	/// </summary>
	public ParticleEffectGripper GetObject(string effectName)
	{
		if (string.IsNullOrEmpty(effectName) || ObjectPool == null)
			return null;

		if (!ObjectPool.IsPool(effectName))
		{
			CreatePool(effectName, ResManager.Load<GameObject>("Effect", effectName + ".prefab", false, false));
		}

		GameObject obj = ObjectPool.GetObject(effectName, true);
		if (obj == null)
			return null;

		obj.SetActive(true);
		ParticleEffectGripper gripper = obj.GetComponent<ParticleEffectGripper>();
		if (gripper == null)
		{
			gripper = obj.AddComponent<ParticleEffectGripper>();
		}
		gripper.Init(effectName);
		ActiveList.Add(gripper);
		return gripper;
	}

	/// <summary>
	/// Takes an effect back: it returns under the manager, to its pool.
	/// </summary>
	public void Release(ParticleEffectGripper gripper)
	{
		if (gripper == null)
			return;
		ActiveList.Remove(gripper);
		GameUtility.AddChild(gripper.gameObject, gameObject);
		if (ObjectPool != null)
			ObjectPool.ReleaseObject(gripper);
	}

	/// <summary>
	/// Takes back every effect still out (a dungeon's result screen clears the field).
	/// </summary>
	public void AllRelease()
	{
		ParticleEffectGripper[] all = ActiveList.ToArray();
		for (int i = 0; i < all.Length; ++i)
		{
			if (all[i] != null)
				all[i].Release();
		}
		ActiveList.Clear();
	}

	/// <summary>
	/// Precache for a dungeon's monsters (template index, count). Pools are made on first use, so
	/// nothing has to be loaded ahead here.
	/// </summary>
	public void CreateMonsterPool(Dictionary<int, int> monsters)
	{
	}
}
