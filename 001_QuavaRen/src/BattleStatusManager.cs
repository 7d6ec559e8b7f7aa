/*
 * Pools the dungeon's status UI. On Awake it makes sure a GameObjectPool component exists and
 * requests asynchronous loads of the player, monster, elite monster, floating damage and buff icon
 * prefabs. It requests a raid player panel as well, but only inside a raid dungeon. Each completed
 * load reaches OnCompletedLoad under its key name. GetObject hands out instances from that pool;
 * for a name with no pool yet, it loads the prefab synchronously from the same UI folder and
 * registers it first.
 */
using UnityEngine;

public class BattleStatusManager : GameObjectPoolContainer<BattleStatusManager>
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
            MonoSingletonWithCreateDontDestory<AsyncLoadManager>.Instance.ReqLoadAsync("UI", "Dungeon/Windows/PlayerStatusInfo.prefab", typeof(GameObject), this, OnCompletedLoad, "PlayerStatusInfo", 0, 6);
            MonoSingletonWithCreateDontDestory<AsyncLoadManager>.Instance.ReqLoadAsync("UI", "Dungeon/Windows/MonsterStatusInfo.prefab", typeof(GameObject), this, OnCompletedLoad, "MonsterStatusInfo", 0, 50);
            MonoSingletonWithCreateDontDestory<AsyncLoadManager>.Instance.ReqLoadAsync("UI", "Dungeon/Windows/EliteMonsterStatusInfo.prefab", typeof(GameObject), this, OnCompletedLoad, "EliteMonsterStatusInfo", 0, 5);
            MonoSingletonWithCreateDontDestory<AsyncLoadManager>.Instance.ReqLoadAsync("UI", "Dungeon/Windows/DamageFloating.prefab", typeof(GameObject), this, OnCompletedLoad, "DamageFloating", 0, 50);
            MonoSingletonWithCreateDontDestory<AsyncLoadManager>.Instance.ReqLoadAsync("UI", "Dungeon/Windows/BuffIcon.prefab", typeof(GameObject), this, OnCompletedLoad, "BuffIcon", 0, 40);

			if (DungeonManager.IsDungeon(DungeonType.Raid))
			{
				MonoSingletonWithCreateDontDestory<AsyncLoadManager>.Instance.ReqLoadAsync("UI", "Dungeon/Windows/RaidPlayerInfo.prefab", typeof(GameObject), this, OnCompletedLoad, "RaidPlayerInfo", 0, 5);
			}
        }
    }

	public override GameObject GetObject(string name)
	{
		if (ObjectPool != null)
		{
			GameObject obj = ObjectPool.GetObject(name, false);
			// The fallback runs only when nothing came back and no pool exists for the name. For
			// example, "DeathEffect" requested before any load loads
			// "Dungeon/Windows/DeathEffect.prefab" right away, feeds it to OnCompletedLoad just as
			// an async load would, then asks the pool again.
			if (obj == null && !ObjectPool.IsPool(name))
			{
                GameObject prefab = ResManager.Load<GameObject>("UI", "Dungeon/Windows/" + name + ".prefab");
                
				if (prefab != null)
				{
					OnCompletedLoad(prefab, name);
					obj = ObjectPool.GetObject(name, true);
				}
			}

			if (obj != null && IsAutoParticleReturnObject(name) && obj.GetComponent<ParticleAutoReturnObject>() == null)
			{
				obj.AddComponent<ParticleAutoReturnObject>();
			}

			return obj;
		}

		return null;
	}

	private bool IsAutoParticleReturnObject(string name)
	{
		if (name == "DeathEffect")
		{
			return true;
		}

		return false;
	}
    }
