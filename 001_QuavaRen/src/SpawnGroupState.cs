/*
 * One spawn group inside a single-player sector. It creates the table's monsters immediately or
 * after a delay, tracks them, and becomes clear when the group's target monster dies or no tracked
 * unit remains. Clearing, and finishing a spawn pass, can chain more groups through the parent
 * sector. It listens for "DiedUnit" to drop tracked units, and for "PhaseChangeSummon" and
 * "SkillSummon" to spawn again. Ghost groups never spawn on their own and wait for SetForceSpawn.
 * Each killed monster rolls a gold drop and counts toward dungeon stats, and a boss death marks
 * the dungeon clear and sends "ClearChapter".
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class SpawnGroupState : GameSubState_Base
{
    protected SectorSingleState Parent;
    protected Table_MAP_SPAWN_GROUP SpawnInfo;
    protected List<MonsterUnit> SpawnUnits = new List<MonsterUnit>();
    protected CoolTime SpawnCool;
    /// <summary>
    /// Layer mask passed to the random spawn position search.
    /// </summary>
    private int AvoidAroundSpawnLayerMask = 140288;

    public bool IsClear { get; protected set; }
    public bool IsGhostGroup { get; protected set; }

    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);

        this.SpawnInfo = this.GetParam<Table_MAP_SPAWN_GROUP>(0);
        this.Parent = this.GetParam<SectorSingleState>(1);
        this.IsGhostGroup = this.GetParam<bool>(2);
        this.SpawnUnits.Clear();
        this.SpawnCool = null;
        // Starts clear when there is no table row, for ghost groups, and for groups that don't
        // gate sector clearing. Only flagged normal groups start not clear.
        this.IsClear = (this.SpawnInfo == null || IsGhostGroup || !this.SpawnInfo.sector_Clear_Bool);

        // Runs last because it needs SpawnInfo and IsGhostGroup to be set.
        this.SetPreSpawn();
    }

    public override void OnUpdate()
    {
        base.OnUpdate();

        if (this.SpawnCool != null)
        {
            this.SpawnCool.TimeUpdate();

            if (this.SpawnCool.IsCool)
            {
                this.Owner.StartCoroutine(this.SetSpawn());
                // Dropping the timer after it fires also lets CheckClear treat an empty unit list
                // as clear.
                this.SpawnCool = null;
            }
        }
    }

    /// <summary>
    /// 스폰 동작
    /// </summary>
    public virtual void SetPreSpawn()
    {
        if (this.SpawnInfo != null && IsGhostGroup == false)
        {
            if (this.SpawnInfo.spawn_Delay_Time_Value > 0)
            {
                // The delay is stored in hundredths; for example, 250 passes 2.5 to CoolTime.
                this.SpawnCool = new CoolTime(this.SpawnInfo.spawn_Delay_Time_Value * 0.01f);
            }

            if (this.SpawnCool == null)
            {
                // With no delay, the spawn coroutine starts at once.
                this.Owner.StartCoroutine(this.SetSpawn());
            }
        }
    }

    /// <summary>
    /// 스폰 동작
    /// 
    /// summonLimit : 이펙트로 소환 할 경우, 소환 몬스터 수의 제한 값 (PVP 몬스터 물약 호출 같은 경우)
    ///               해당 값 이상으로 몬스터가 존재하면 소환 하지 않음
    ///               0 인 경우 제한 없음
    /// </summary>
    protected IEnumerator SetSpawn(int summonLimit = 0)
    {
        int aliveUnitCount = 0;

        if (summonLimit > 0)
        {
            // Living tracked units are counted only when a limit is given.
            aliveUnitCount = GetAliveUnitCount();
        }

        // 몬스터 스폰
        for (int i = 0; i < this.SpawnInfo.mob_Spawn_Group.Count; i++)
        {
            Table_SPAWN_DATA spawn = this.SpawnInfo.mob_Spawn_Group[i];

            if (spawn == null || spawn.spawn_Monster_Codename == null)
            {
                continue;
            }

            // Stops once the index reaches the limit minus the living units. For example, limit 5
            // with 2 alive lets entries 0 to 2 spawn, and skipped null entries still use up an
            // index. Stopping this way also skips the call spawn and the tutorial below.
            if (summonLimit > 0 && i >= (summonLimit - aliveUnitCount))
            {
                yield break;
            }

            MonsterUnit unit = MonoSingletonWithCreate<DungeonManager>.Instance.CreateMonster(spawn.spawn_Monster_Codename.index);

            if (unit != null)
            {
                Vector3 randSpawnPos = Vector3.zero;
                if (SpawnInfo.spawn_Box_Type_Bool)
                {
                    // Searches for a random position around the avatar. A zero result means none
                    // was found, and the retry widens the radius by the largest tracked monster
                    // radius.
                    randSpawnPos = GameUtility.GetRandomSpawnPosition(MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.transform
                                                                   , SpawnInfo.spawn_Check_Radius, AvoidAroundSpawnLayerMask);
                    if(Vector3.zero == randSpawnPos)
                    {
                        float radius = SpawnInfo.spawn_Check_Radius + GetMaxMonsterRadius();
                        randSpawnPos = GameUtility.GetRandomSpawnPosition(MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.transform
                                                                   , radius, AvoidAroundSpawnLayerMask);
                    }
                }

                // If no random position was found, the table's box position plus the entry offset
                // and rotation are used instead. The one-frame wait happens only after a random
                // placement.
                if (Vector3.zero != randSpawnPos)
                {
                    unit.SetPosition(randSpawnPos);
                    unit.SetRotationToTarget(MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar, false);

                    // 다음 타입을 위해한번 대기
                    yield return null;
                }
                else
                {
                    unit.SetPosition(this.SpawnInfo.spawn_Box_Pos + spawn.spawn_Pos);                
                    unit.SetRotation(Quaternion.Euler(spawn.spawn_Rotation));
                }

                unit.Status.UpdateHUD(unit);

                if (unit.MobStatus.IsBossObject() && this.IsBossCamera())
                {
                    UIManager.getinstance.bossSpawnCameraStart(this.SpawnInfo, unit);
                }

                // The Contains check keeps a unit from being tracked twice, so CheckClear finds at
                // most one match.
                if (!SpawnUnits.Contains(unit))
                {
                    SpawnUnits.Add(unit);
                }
            }
        }

        // Call spawn
        if (this.SpawnInfo.call_Spawn_After_Finish != null)
        {
            // The chained group is requested once per spawn pass, after all entries have been
            // created.
            this.Parent.SetSpawnGroup(this.SpawnInfo.call_Spawn_After_Finish);
        }

        this.SetSpawnTutorial();
    }

    private float GetMaxMonsterRadius()
    {
        if(GameUtility.OutOfRange(0, SpawnUnits))
            return 0f;

        float ret = 0;
        for(int loop = 0; loop < SpawnUnits.Count; loop++)
        {
            if(SpawnUnits[loop] != null)
                ret = Mathf.Max(ret, SpawnUnits[loop].GetRadius());
        }

        // Returns 0 when nothing is tracked. Otherwise the largest radius is multiplied by 100
        // before being added to spawn_Check_Radius, e.g. 1.2 gives 120.
        return ret*100f;
    }

    protected bool IsBossCamera()
    {
        return SpawnInfo.spawn_Boss_Camera_Boolean;
    }

    protected void Clear()
    {
        this.IsClear = true;
        // Also cancels any pending delayed spawn.
        this.SpawnCool = null;
    }

    /// <summary>
    /// 마지막 몬스터 죽으면 동작
    /// </summary>
    protected void OnClear()
    {
        // After marking clear, die_Mob_Call_Spawn and then each after_Spawn_Group entry go to the
        // parent. The parent skips null codes and creates nothing once its door is open.
        this.Clear();

        // 까마귀 챕터 연출용 콜스폰
        if (this.SpawnInfo.die_Mob_Call_Spawn != null)
        {
            this.Parent.SetSpawnGroup(this.SpawnInfo.die_Mob_Call_Spawn);
        }

        // 죽으면 스폰그룹 추가
        if ((this.SpawnInfo.after_Spawn_Group != null) && (this.SpawnInfo.after_Spawn_Group.Count > 0))
        {
            for (int i = 0; i < this.SpawnInfo.after_Spawn_Group.Count; i++)
            {
                this.Parent.SetSpawnGroup(this.SpawnInfo.after_Spawn_Group[i]);
            }
        }
    }

    /// <summary>
    /// 강제 클리어(챕터 타임 오버만 적용중)
    /// </summary>
    public void OnForceClear()
    {
        this.Clear();
        // Kills every live tracked unit that is not destroyable.
        this.RemoveAllUnits();
    }

    /// <summary>
    /// 유닛 강제 제거
    /// </summary>
    protected void RemoveAllUnits()
    {
        for (int i = this.SpawnUnits.Count - 1; i >= 0; i--)
        {
            MonsterUnit unit = this.SpawnUnits[i];

            if ((unit != null) && (!unit.IsDied()))
            {
                if (!unit.MobStatus.IsDestroyableObject())
                {
                    unit.SetDied();
                }
            }
        }
    }

    /// <summary>
    /// Owner에서 강제 몬스터 소환
    /// </summary>
    public void SetForceSpawn()
    {
        // Resets IsClear so later deaths are checked again. This is how ghost groups spawn, since
        // they never spawn on their own.
        this.IsClear = false;
        this.Owner.StartCoroutine(this.SetSpawn());
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        // Deaths are tracked while the group is not clear. Groups that don't gate sector clearing
        // always track them.
        if (!this.IsClear || (this.SpawnInfo != null && !this.SpawnInfo.sector_Clear_Bool))
        {
            if (msg.Msg == "DiedUnit")
            {
                this.CheckRemoveUnit(msg as EventMessageEx);
            }
        }

        if (msg.Msg == "PhaseChangeSummon")
        {
            this.PhaseSummon(msg as EventMessageEx);
        }

        if (msg.Msg == "SkillSummon")
        {
            this.SkillSummon(msg as EventMessageEx);
        }
    }

    /// <summary>
    /// 페이간 소환
    /// </summary>
    /// <param name="msg"></param>
    protected void PhaseSummon(EventMessageEx msg)
    {
        int index = msg.GetInParam<int>(0);

        // A matching group index spawns the whole group again, with no limit.
        if ((this.SpawnInfo != null) && (this.SpawnInfo.index == index))
        {
            this.Owner.StartCoroutine(this.SetSpawn());
        }
    }

    protected void SkillSummon(EventMessageEx msg)
    {
        Table_SKILL_HIT_DATA hitDate = msg.GetInParam<Table_SKILL_HIT_DATA>(0);
        int summon_Group = hitDate.summon_Group;
        // summon_Check_Monster is passed to SetSpawn as the limit, where 0 means no limit.
        int limitCnt = hitDate.summon_Check_Monster;
        if ((this.SpawnInfo != null) && SpawnInfo.index == summon_Group)
        {
            Owner.StartCoroutine(SetSpawn(limitCnt));
        }
    }

    protected int GetMobSpawnGroupCount()
    {
        int count = 0;

        // Counts entries that would produce a monster: non-null and with a codename.
        foreach (var spawn in this.SpawnInfo.mob_Spawn_Group)
        {
            if (spawn != null && spawn.spawn_Monster_Codename != null)
            {
                count++;
            }
        }

        return count;
    }

    protected int GetAliveUnitCount()
    {
        int count = 0;

        foreach (var unit in SpawnUnits)
        {
            if (unit.IsAlive())
            {
                count++;
            }
        }

        return count;
    }

    /// <summary>
    /// 죽은 몬스터 체크 용
    /// </summary>
    /// <param name="msg"></param>
    protected void CheckRemoveUnit(EventMessageEx msg)
    {
        // Dead units that aren't MonsterUnit are ignored.
        MonsterUnit unit = msg.GetInParam<GameUnit>(0) as MonsterUnit;

        if (unit != null)
        {
            this.CheckClear(unit);
        }
    }

    protected void CheckClear(MonsterUnit unit)
    {
        int unitIndex = unit.MobStatus.TableInfo.index;

        // Scans from the back so removing the match doesn't shift entries still to be checked.
        for (int i = this.SpawnUnits.Count - 1; i >= 0; i--)
        {
            if (unit != this.SpawnUnits[i])
            {
                continue;
            }

            this.SpawnUnits.Remove(unit);
            
            // Gold optimization
            SetDropGold(unit);

            this.CountKilledMonster(unit);
            
            bool isClear = false;

            // Clears when the group's target monster dies (not for ghost groups), or when no
            // delayed spawn is pending and no tracked unit remains.
            if (!IsGhostGroup && (this.SpawnInfo.die_Mob_Codename != null) && (this.SpawnInfo.die_Mob_Codename.index == unitIndex))
            {
                isClear = true;
            }

            if ((this.SpawnCool == null) && (this.SpawnUnits.Count <= 0))
            {
                isClear = true;
            }

            // A boss death is reported even if the group is already clear.
            if (unit.MobStatus.IsBossObject())
            {
                this.PostDiedBoss(unit);
            }

            // The IsClear check keeps OnClear and its chained spawns from running twice.
            if (isClear && !this.IsClear)
            {
                this.OnClear();
            }
        }
    }

    /// <summary>
    /// gold 얻는 방식 수정
    /// </summary>
    protected void SetDropGold(MonsterUnit unit)
    {
        Table_MOB mobTable = unit.MobStatus.TableInfo;

        // gold_Drop_Rate is out of 10000. For example, a rate of 2500 drops gold on rolls 0 to
        // 2499, a 25% chance.
        var isDrop = UnityEngine.Random.Range(0, 10000) < mobTable.gold_Drop_Rate;
        if (isDrop)
        {
            var goldDrop = UnityEngine.Random.Range(mobTable.gold_Drop_Min, mobTable.gold_Drop_Max);

            // Drop gold
            MonoSingleton<GameMain>.Instance.CreateGoldEffect(unit.GetPosition(), goldDrop);
        }
    }

    protected void CountKilledMonster(MonsterUnit unit)
    {
        // Destroyable objects are not counted. Boss-grade monsters raise the boss count and all
        // others the monster count.
        if (IsNoCountType(unit))
            return;

        if (IsBossType(unit))
        {
            Singleton<VData>.Instance.Dungeon.IncreaseBossCount();
        }
        else
        {
            Singleton<VData>.Instance.Dungeon.IncreaseMonsterCount();
        }
    }

    protected bool IsNoCountType(MonsterUnit unit)
    {
        return unit.MobStatus.IsDestroyableObject();
    }

    protected bool IsBossType(MonsterUnit unit)
    {
        if (unit.MobStatus.TableInfo == null)
            return false;

        return unit.MobStatus.TableInfo.grade == eGRADE.BOSS;
    }

    protected void PostDiedBoss(MonsterUnit unit)
    {
        if (MonoSingletonWithCreate<DungeonManager>.IsValid())
        {
            // The dungeon is marked clear only if its manager exists.
            MonoSingletonWithCreate<DungeonManager>.Instance.SetClear(true);
        }

        // 보스 연출 카메라 콜백
        if (this.IsBossCamera())
        {
            UIManager.getinstance.bossDeathCameraStart();
        }

        // Sector states force-clear all their groups when they receive this message.
        GameStateManager.SendEventMessage("ClearChapter", unit);
    }

    protected void SetSpawnTutorial()
    {
        // Passes the list of tracked units to the cutscene manager.
        CutsceneManager.SendEventMessage("OpenTutorialDungeonSpawn", this.SpawnUnits);
    }
}
