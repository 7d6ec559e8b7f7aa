/*
 * Singleton that holds the state of the current dungeon: its type, a clear flag, the active
 * chapter state, the portal effect objects and a table of monster counts used for pooling. A game
 * state first calls Init with the type. Once the scene is loaded it calls PostInit to place portal
 * effects and queue common effects, and then CreateAvatar. Clear takes down units, the chapter
 * state, the effects, the raid data and the monster table before the next dungeon. The static
 * IsDungeon lets other code test the current type even when no instance exists.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class DungeonManager : MonoSingletonWithCreate<DungeonManager>
{
	/// <summary>
	/// Clear does not reset this field, so it keeps the last type until the next Init.
	/// </summary>
	public DungeonType DgType = DungeonType.None;
	public bool IsClear { get; private set; }

	/// <summary>
	/// At most one chapter state is held at a time; SetChapterState removes the previous one from
	/// GameStateManager first.
	/// </summary>
	ChapterState GameProcessor = null;
	List<GameObject> PortalEffectList = null;
	/// <summary>
	/// Used only to give each CreateMonster unit a distinct name; Clear does not reset it.
	/// </summary>
	int MonsterCount = 0;
	/// <summary>
	/// Maps a monster index to the number of units to pool. It stays null until
	/// PrecacheMonsterAffect builds it, and Clear sets it back to null.
	/// </summary>
	Dictionary<int, int> PrecacheMonsters = null;

	public void Clear()
	{
		ClearAllUnit();
		RemoveChapterState();
		RemoveStartEffect();
		ClearGlobalDungeonData();
		PrecacheMonsters = null;

		IsClear = false;
	}

	public void Init(DungeonType type)
	{
		DgType = type;
	}

	public void PostInit()
	{
		CreateStartEffect();
		DefaultCacheEffect();
	}

	public T GetGameProcessor<T>() where T : ChapterState
	{
		return GameProcessor as T;
	}

	protected void ClearAllUnit()
	{
		// The cached units are removed before the live ones.
		MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.RemoveAllCache();
		MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.RemoveAll();
	}

	protected void RemoveChapterState()
	{
		if (GameProcessor != null)
		{
			MonoSingletonWithCreateDontDestory<GameStateManager>.Instance.RemoveSubStateImmediately(GameProcessor);
			GameProcessor = null;
		}
	}

	protected void RemoveStartEffect()
	{
		if (GameUtility.OutOfRange(0, PortalEffectList) == false)
		{
			for (int i = PortalEffectList.Count - 1; i >= 0; i--)
			{
				if (PortalEffectList[i] != null)
				{
					ResManager.Destroy(PortalEffectList[i]);
				}
			}
		}
		// The list is dropped even when it was empty, so CreateStartEffect always starts a new
		// one.
		PortalEffectList = null;
	}

	protected void ClearGlobalDungeonData()
	{
		// Raid info is cleared only when a VData instance exists.
		if (Singleton<VData>.IsValid())
		{
			Singleton<VData>.Instance.Raid.ClearInstanceInfo();
		}
	}

	public bool IsUseHpSpRegeneration()
	{
		// HP/SP regeneration applies only to the Scenario and ChallengeTower types.
		return IsDungeon(DungeonType.Scenario) || IsDungeon(DungeonType.ChallengeTower);
	}

	protected void CreateStartEffect()
	{
		// Earlier portals are destroyed first, so a repeated PostInit replaces the effects instead
		// of stacking them.
		RemoveStartEffect();
		// PvP gets no portal, and the list stays null.
		if (DgType == DungeonType.PvP)
		{
			return;
		}

		if (PortalEffectList == null)
		{
			PortalEffectList = new List<GameObject>();
		}

		// In Collect, a portal goes at each MeshRenderer whose object name contains
		// "start_point_player". Every other type gets a single portal at the prefab's own
		// position.
		if (DgType == DungeonType.Collect)
		{
			var objs = FindObjectsOfType(typeof(MeshRenderer)) as MeshRenderer[];
			if (GameUtility.OutOfRange(0, objs))
			{
				return;
			}

			for (int i = 0; i < objs.Length; i++)
			{
				if (objs[i] == null)
				{
					continue;
				}

				if (objs[i].gameObject.name.Contains("start_point_player"))
				{
					var portalEffect = MakePortalEffect();
					portalEffect.transform.position = objs[i].transform.position;
					PortalEffectList.Add(portalEffect);
				}
			}
		}
		else
		{
			PortalEffectList.Add(MakePortalEffect());
		}
	}

	private GameObject MakePortalEffect()
	{
		var effect = ResManager.LoadAndInstantiate("Effect", "Background/FX_BG_potal_1", false, true);
		GameUtility.SetLayer(effect, 11);
		return effect;
	}

	protected void DefaultCacheEffect()
	{
		// 몬스터가 사망하는 이펙트
		MonoSingletonWithCreate<ParticleEffectManager>.Instance.ReqLoadAsync("Mon/Mon_Common/FX_Mon_Common_death");
		// 일반공격 타격 이펙트
		MonoSingletonWithCreate<ParticleEffectManager>.Instance.ReqLoadAsync(Singleton<VData>.Instance.GlobalConfig.hit_Fx_Codename);
		// 스턴 이펙트
		MonoSingletonWithCreate<ParticleEffectManager>.Instance.ReqLoadAsync(Singleton<VData>.Instance.GlobalConfig.stun_Fx_Codename);
	}

	public static bool IsDungeon(DungeonType type)
	{
		// IsValid is checked first, so the result is false when no instance exists instead of
		// reading through Instance.
		return MonoSingletonWithCreate<DungeonManager>.IsValid() && MonoSingletonWithCreate<DungeonManager>.Instance.DgType == type;
	}

	public void SetChapterState(ChapterState state)
	{
		RemoveChapterState();
		GameProcessor = state;
	}

	public bool IsChapterClear()
	{
		// The result is false while no chapter state is set.
		return (GameProcessor != null) && GameProcessor.IsClear();
	}

	public void PrecacheAvatarAffect()
	{
		var Idx = Singleton<VData>.Instance.Player.index;
		var ad = ActorManager.GetDataFromIndex(Idx);
		MonoSingletonWithCreate<SoundManager>.Instance.CreatePlayerPool(ad);
		MonoSingletonWithCreate<ParticleEffectManager>.Instance.CreatePlayerPool(ad);
	}

	public void CreateAvatar(bool isNetwork)
	{
		var Idx = Singleton<VData>.Instance.Player.index;
		// The avatar ID is set before CreatePlayer, and the spawn control state is added before
		// the camera and UI are set up.
		MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.AvatarInfo.SetID(Idx);
		var ad = ActorManager.GetDataFromIndex(Idx);
		MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.CreatePlayer(Idx, ad);
		var avatar = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar;
		if (avatar != null)
		{
			avatar.AddCtrlState(typeof(CharCtrlState_Spawn));
			if (isNetwork)
			{
				// A network avatar gets a host event instead of the two buff icon slots.
				avatar.AddNetworkHostEvent();
			}
			else
			{
				MonoSingletonWithCreate<BuffIconManager>.Instance.Add(BuffPositionType.Player, avatar);
				MonoSingletonWithCreate<BuffIconManager>.Instance.Add(BuffPositionType.LeftTopPlayer1, avatar);
			}
			MonoSingleton<GameUIManger>.Instance.playerInfo.Init();
			MonoSingleton<GameMain>.Instance.SetAvatarCamera(avatar.transform, IsDungeon(DungeonType.PvP));
		}
		else
		{
			Debug.LogError("Not yet exits a avatar.");
		}
	}

	public MonsterUnit CreateMonster(int code)
	{
		// The name uses the count before the increment, so the first call gives "Monster0". Each
		// monster is placed 5 units forward of the origin and set to auto.
		var unit = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.CreateMonster("Monster"+MonsterCount,code);
		MonsterCount++;
		if (unit != null)
		{
			unit.SetPosition(Vector3.forward * 5f);
			unit.SetAuto(true);
			return unit;
		}
		return null;
	}

	public void SetClear(bool isClear)
	{
		IsClear = isClear;
	}

	/// <summary>
	/// The counts are built on the first call after Clear and reused after that. Types other than
	/// Scenario, Raid and ChallengeTower leave them null, so no pools are made.
	/// </summary>
	public void PrecacheMonsterAffect()
	{
		if (PrecacheMonsters == null)
		{
			switch (DgType)
			{
				case DungeonType.Scenario:
				{
					var chapterTable = TableManager.Get<Table_MAP_CHAPTER>(Singleton<VData>.Instance.Dungeon.chapterIdx);
					if (chapterTable != null && chapterTable.chapter_Sector_Group != null)
					{
						PrecacheMonsters = this.CollectMonsters(chapterTable.chapter_Sector_Group);
					}
				}
				break;

				case DungeonType.Raid:
				{
					var raid = TableManager.Get<Table_RAID>(Singleton<VData>.Instance.Raid.RaidIdx);
					if (raid != null && raid.chapter_Sector_Group != null)
					{
						PrecacheMonsters = this.CollectMonsters(raid.chapter_Sector_Group);
					}
				}
				break;

				case DungeonType.ChallengeTower:
				{
					var table = TableManager.Get<Table_TOWER_OF_CHALLENGE>(Singleton<VData>.Instance.ChallengeTower.ChallengeTowerIndex);
					if (table != null && table.stage_List != null)
					{
						// The stage level is 1-based: level 1 reads stage_List[0].
						int stageLevel = Singleton<VData>.Instance.ChallengeTower.GetCurrentLevelStage();
						var stage = TableManager.Get<Table_TOWER_OF_CHALLENGE_STAGE>(table.stage_List[stageLevel - 1].index);
						if (stage != null)
						{
							PrecacheMonsters = this.CollectStageMonsters(stage);
						}
					}
				}
				break;
			}
		}

		// Pools are made only for a non-empty table; an empty table creates no pools.
		if (PrecacheMonsters != null && PrecacheMonsters.Count > 0)
		{
			MonoSingletonWithCreate<SoundManager>.Instance.CreateMonsterPool(PrecacheMonsters);
			MonoSingletonWithCreate<ParticleEffectManager>.Instance.CreateMonsterPool(PrecacheMonsters);
		}
	}

	public IEnumerator PrecacheMonster()
	{
		// Does nothing until PrecacheMonsterAffect has built a non-empty table.
		if (PrecacheMonsters != null && PrecacheMonsters.Count > 0)
		{
			yield return StartCoroutine(CreateUnitPooling(PrecacheMonsters));
		}
	}

	/// <summary>
	/// Counts each monster index within a spawn group, then merges the counts into the result. A
	/// new index is added as it is. For an index already present, a group with sector_Clear_Bool
	/// keeps the larger count and any other group adds its count. For example, group A without the
	/// flag has monster 7 twice, giving {7:2}. Group B with the flag has it three times, giving
	/// max(2,3)=3. Group C without the flag has it once, giving 4.
	/// </summary>
	protected Dictionary<int, int> CollectMonsters(List<Table_Code> sectors)
	{
		var monsters = new Dictionary<int, int>();
		for (int i = 0; i < sectors.Count; i++)
		{
			if (sectors[i] == null)
			{
				continue;
			}

			var sector = TableManager.Get<Table_MAP_SECTOR>(sectors[i].index);
			if (sector == null)
			{
				// A missing sector is logged and skipped, and the remaining sectors are still
				// counted.
				Debug.LogError("Sector_Set index " + sectors[i].index + " : Null Exception");
				continue;
			}

			// Spawn_Group
			for (int j = 0; j < sector.spawn_Group.Count; j++)
			{
				// 우선 Sector 하나의 공간을 모두 검사한 뒤 Max를 최종적으로 가져와 누적 시킴
				Dictionary<int, int> mons = new Dictionary<int, int>();

				if (sector.spawn_Group[j] == null)
				{
					continue;
				}

				var group = TableManager.Get<Table_MAP_SPAWN_GROUP>(sector.spawn_Group[j].index);
				if (group == null)
				{
					continue;
				}
				for (int k = 0; k < group.mob_Spawn_Group.Count; k++)
				{
					var spawn = group.mob_Spawn_Group[k];
					if (spawn == null || spawn.spawn_Monster_Codename == null)
					{
						continue;
					}
					var mon = spawn.spawn_Monster_Codename;
					if (!mons.ContainsKey(mon.index))
					{
						mons.Add(mon.index, 1);
					}
					else
					{
						mons[mon.index] += 1;
					}
				}

				foreach (var pair in mons)
				{
					if (!monsters.ContainsKey(pair.Key))
					{
						monsters.Add(pair.Key, pair.Value);
					}
					else
					{
						if (group.sector_Clear_Bool)
						{
							if (monsters[pair.Key] < pair.Value)
							{
								monsters[pair.Key] = pair.Value;
							}
						}
						else
						{
							monsters[pair.Key] += pair.Value;
						}
					}
				}
			}
		}

		return monsters;
	}

	/// <summary>
	/// Uses the same counting and max-or-sum merge as CollectMonsters over a single stage's spawn
	/// groups. It returns null only for a null stage, and an empty table when no groups produce
	/// monsters.
	/// </summary>
	protected Dictionary<int, int> CollectStageMonsters(Table_TOWER_OF_CHALLENGE_STAGE stage)
	{
		var monsters = new Dictionary<int, int>();
		if (stage == null)
		{
			Debug.LogError("Sector_Set index : Null Exception");
			return null;
		}

		// Spawn_Group
		for (int j = 0; j < stage.spawn_Group.Count; j++)
		{
			// 우선 Sector 하나의 공간을 모두 검사한 뒤 Max를 최종적으로 가져와 누적 시킴
			Dictionary<int, int> mons = new Dictionary<int, int>();

			if (stage.spawn_Group[j] == null)
			{
				continue;
			}

			var group = TableManager.Get<Table_MAP_SPAWN_GROUP>(stage.spawn_Group[j].index);
			for (int k = 0; k < group.mob_Spawn_Group.Count; k++)
			{
				var spawn = group.mob_Spawn_Group[k];
				if (spawn == null || spawn.spawn_Monster_Codename == null)
				{
					continue;
				}
				var mon = spawn.spawn_Monster_Codename;
				if (!mons.ContainsKey(mon.index))
				{
					mons.Add(mon.index, 1);
				}
				else
				{
					mons[mon.index] += 1;
				}
			}

			foreach (var pair in mons)
			{
				if (!monsters.ContainsKey(pair.Key))
				{
					monsters.Add(pair.Key, pair.Value);
				}
				else
				{
					if (group.sector_Clear_Bool)
					{
						if (monsters[pair.Key] < pair.Value)
						{
							monsters[pair.Key] = pair.Value;
						}
					}
					else
					{
						monsters[pair.Key] += pair.Value;
					}
				}
			}
		}

		return monsters;
	}

	/// <summary>
	/// For each index and count pair, it creates that many monsters, adds a "-Cached" suffix to
	/// each name, parents them under this manager and registers each one as a cache. It yields one
	/// frame per unit created, so {7:3} takes three frames. A failed creation does not yield.
	/// </summary>
	protected IEnumerator CreateUnitPooling(Dictionary<int, int> info)
	{
		foreach(KeyValuePair<int, int> pair in info)
		{
			int index = pair.Key;
			int count = pair.Value;
			for (int i = 0; i < count; ++i)
			{
				var unit = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.CreateMonster(string.Empty, index, true);
				if (unit != null)
				{
					unit.gameObject.name = string.Format("{0}-{1}", unit.gameObject.name, "Cached");
					GameUtility.AddChild(unit.transform, transform);
					MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.SetCache(unit);
					yield return null;
				}
			}
		}
	}
}
