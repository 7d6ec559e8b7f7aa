/*
 * Runs one challenge-tower stage at a time. Init resets the outcome flags and starts StartStage as
 * a coroutine on DungeonManager. StartStage looks up the stage row, plays its music, launches the
 * chained spawn coroutine and runs a countdown before the avatar gets input back. The running
 * state calls Update every frame: it reports the avatar's death once, and it checks the stage's
 * clear rule. That rule is either every spawned monster dead after the whole spawn chain has run,
 * or one marked monster dead. Both outcomes leave as GameStateManager events. Separately, up to
 * ten destructible objects are placed from the user's saved HP values, and their live HP is read
 * back as a fixed ten-entry list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using QuavaRen;
using Nettention.Proud;
using System.Linq;

public class ChallengeTowerLogicManager
{
    private Table_TOWER_OF_CHALLENGE ChallengeTableInfo = null;
    private Table_TOWER_OF_CHALLENGE_STAGE StageTableInfo = null;
    /// <summary>
    /// Copied from the stage row in StartStage and read every frame by UpdateCheckClear; only the
    /// two types that method checks can ever lead to StageClear.
    /// </summary>
    private eCLEAR_TYPE ClearType;
    //Check CLEAR_MONSTER_KILL Type Monster
    private MonsterUnit ClearMonster = null;

    /// <summary>
    /// Every monster spawned by the current stage's spawn chain; emptied at the start of each stage
    /// before the new chain begins.
    /// </summary>
    private List<MonsterUnit> MobList = new List<MonsterUnit>();
    /// <summary>
    /// Set by StageClear and reset only in Init; while it is true UpdateCheckClear returns at once,
    /// so the clear event is sent once per stage.
    /// </summary>
    private bool IsClear = false;
    /// <summary>
    /// Keeps the defeat event to a single send while the avatar stays dead; reset only in Init.
    /// </summary>
    private bool IsDefeat = false;
    /// <summary>
    /// Set only after the last group of the spawn chain has spawned, so the all-kill rule cannot
    /// fire while a later group is still waiting on its delay, even if every unit spawned so far is
    /// dead.
    /// </summary>
    private bool IsAllSpawn = false;

    /// <summary>
    /// 1-based stage number; StartStage reads stage_List at stage - 1.
    /// </summary>
    private int CurStage = 1;
    /// <summary>
    /// Index of the track last started by PlayerBGM, compared on each call to skip restarting the
    /// same track.
    /// </summary>
    private int BGMIndex = 0;

    /// <summary>
    /// Handle of the running StartSpawn coroutine on DungeonManager, kept so a new stage or Destroy
    /// can stop it.
    /// </summary>
    private Coroutine SpawnCorutines = null;

    //destroy object
    private MonsterUnit[] DestroyObjArray = new MonsterUnit[10];

    public ChallengeTowerLogicManager()
    {
    }

    /// <summary>
    /// Flags are reset here rather than in StartStage, so a stage should be entered through Init.
    /// The coroutine runs on DungeonManager because this class has no base class and cannot start
    /// coroutines itself.
    /// </summary>
    public void Init(Table_TOWER_OF_CHALLENGE tableInfo, int startStage)
    {
        IsClear = false;
        IsDefeat = false;
        IsAllSpawn = false;

        ChallengeTableInfo = tableInfo;
        CurStage = startStage;

        MonoSingletonWithCreate<DungeonManager>.Instance.StartCoroutine(StartStage(CurStage));
    }

    /// <summary>
    /// Control is locked while the stage is prepared and given back after the countdown; spawning
    /// starts before the countdown, so spawn delays run alongside it.
    /// </summary>
    public IEnumerator StartStage(int stage)
    {
        MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.SetPosition(Vector3.zero);
        // PC Auto Setting Have Delay
        MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.SetAuto(false);
        MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.SetInput(false);

        // stage is 1-based, so stage 1 reads stage_List[0]; a stage number beyond the list's count
        // throws.
        StageTableInfo = TableManager.Get<Table_TOWER_OF_CHALLENGE_STAGE>(ChallengeTableInfo.stage_List[stage - 1].index);

        PlayerBGM(StageTableInfo);

        ClearType = StageTableInfo.clear_Type;

        MobList.Clear();
        ClearMonster = null;

        // The previous stage's spawn chain is stopped so its later groups are not added to the
        // freshly emptied MobList.
        if (SpawnCorutines != null)
        {
            MonoSingletonWithCreate<DungeonManager>.Instance.StopCoroutine(SpawnCorutines);
        }
        SpawnCorutines = MonoSingletonWithCreate<DungeonManager>.Instance.StartCoroutine(StartSpawn(StageTableInfo.spawn_Group));

        // Shows 3, 2, 1 and 0 with a one-second wait after each, so control returns about four
        // seconds and one frame after the countdown starts.
        for (int i = 3; i >= 0; --i)
        {
            UIManager.getinstance.ShowCountEffect(i);

            yield return new WaitForSeconds(1.0f);
        }

        yield return null;

        // Auto battle is switched back on only when the UI control mode is AutoBattle; input is
        // restored either way.
        if (MonoSingleton<GameUIManger>.Instance.UIViewControlType == ControlType.AutoBattle)
        {
            MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.SetAuto(true);
        }
        MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.SetInput(true);
    }

    public void PlayerBGM(Table_TOWER_OF_CHALLENGE_STAGE stageTableInfo)
    {
        // Consecutive stages that share a track do not restart it. This also makes the call from
        // StartStage do nothing when ChallengeTower_Running has already played the same track
        // during loading.
        if (stageTableInfo.stage_Bg_Sound.index == BGMIndex) return;

        MonoSingletonWithCreate<SoundManager>.Instance.PlayBGM(stageTableInfo.stage_Bg_Sound);
        BGMIndex = stageTableInfo.stage_Bg_Sound.index;
    }

    /// <summary>
    /// Called every frame by ChallengeTower_RunningBase.OnUpdate.
    /// </summary>
    public void Update()
    {
        UpdateCheckClear();
    }

    /// <summary>
    /// CurStage is advanced and the stage is marked clear before the event is sent. Any monster
    /// still alive, such as the rest of the wave in a single-target stage, is killed by setting its
    /// HP to 0.
    /// </summary>
    private void StageClear()
    {
        CurStage++;
        IsClear = true;

        foreach (var mob in MobList)
        {
            if (mob.IsDied() == false)
            {
                mob.MobStatus.SetHp(0);
            }
        }
        //sp, hp Recovery
        MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.Status.SetSp(MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.Status.MaxSp);
        // SP is filled to its maximum, while HP gains MaxHp times stage_Reward_Hp_Regen times
        // 0.0001, truncated to int: MaxHp 2000 with a value of 2500 gives 2000 * 2500 * 0.0001 =
        // 500.
        MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.Status.SetAddHp((int)(MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.Status.MaxHp * StageTableInfo.stage_Reward_Hp_Regen * 0.0001f));

        // ChallengeTower_RunningBase handles this event by sending the stage-end request to the
        // server.
        GameStateManager.SendEventMessage("ChallengeTowerStageClear");
    }

    /// <summary>
    /// Called from ChallengeTower_RunningBase.OnExit; the handle is cleared so a later StartStage
    /// does not pass it to StopCoroutine again.
    /// </summary>
    public void Destroy()
    {
        if (SpawnCorutines != null)
        {
            MonoSingletonWithCreate<DungeonManager>.Instance.StopCoroutine(SpawnCorutines);
            SpawnCorutines = null;
        }
    }

    private void UpdateCheckClear()
    {
        if (IsClear == true)
        {
            return;
        }

        // 케릭터 죽었는지 여부
        if (MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar != null && IsDefeat == false && MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.IsDied() == true)
        {
            // A missing avatar is skipped; IsDefeat keeps the event from repeating on later frames
            // while the avatar stays dead.
            IsDefeat = true;

            GameStateManager.SendEventMessage("ChallengeTowerStageDefeat");
        }

        // 몬스터가 전부 Kill 이라면
        if (ClearType == eCLEAR_TYPE.MONSTER_ALL_KILL)
        {
            // A stage with nothing spawned, or with the chain still running, never clears here.
            // With three monsters of which two are dead, the loop returns at the live one; once
            // all three are dead, StageClear runs.
            if (IsAllSpawn == false)
                return;

            if (MobList.Count == 0)
                return;

            var mobCount = MobList.Count;
            for (int i = 0; i < mobCount; ++i)
            {
                if (MobList[i].IsDied() == false)
                {
                    return;
                }
            }
            //All Monster Kill is Clear
            StageClear();
        }
        else if (ClearType == eCLEAR_TYPE.CLEAR_MONSTER_KILL && ClearMonster != null && ClearMonster.IsDied())
        {
            // Only the unit recorded by MobSpawn counts; if no spawned unit matched the stage's
            // clear code, ClearMonster stays null and this rule never clears the stage.
            StageClear();
            if (ClearMonster == null && IsAllSpawn == true)
            {
                Debug.LogError("[SpawnError] CLEAR_MONSTER_KILL Monset was not spawned Index : " + StageTableInfo.clear_Mob_Codename.index);
            }
        }
    }

    /// <summary>
    /// Only the first entry of spawnGroupList starts the chain, so an empty list throws; each
    /// further group comes from the previous group's call_Spawn_After_Finish. A delay value of 150
    /// waits 150 * 0.01 = 1.5 seconds, counted from the previous group's spawn plus one frame.
    /// </summary>
    private IEnumerator StartSpawn(List<Table_Code> spawnGroupList)
    {
        var spawnInfo = TableManager.Get<Table_MAP_SPAWN_GROUP>(spawnGroupList[0].index);
        yield return new WaitForSeconds(spawnInfo.spawn_Delay_Time_Value * 0.01f);
        MobList.AddRange(MobSpawn(spawnInfo.index));
        while (spawnInfo.call_Spawn_After_Finish != null)
        {
            spawnInfo = TableManager.Get<Table_MAP_SPAWN_GROUP>(spawnInfo.call_Spawn_After_Finish.index);
            yield return new WaitForSeconds(spawnInfo.spawn_Delay_Time_Value * 0.01f);
            MobList.AddRange(MobSpawn(spawnInfo.index));
            yield return null;
        }

        //Flag all created.
        IsAllSpawn = true;

        yield return null;
    }

    /// <summary>
    /// Returns an empty list when the group row is missing, and skips entries with no row or no
    /// monster code. Each unit is placed at the group's box position plus the entry's offset and
    /// then turned by the entry's rotation.
    /// </summary>
    private List<MonsterUnit> MobSpawn(int spawnGroupIndex)
    {
        var returnObjetList = new List<MonsterUnit>();

        var spawnInfo = TableManager.Get<Table_MAP_SPAWN_GROUP>(spawnGroupIndex);
        if (spawnInfo != null)
        {
            foreach (var monsterInfo in spawnInfo.mob_Spawn_Group)
            {
                if (monsterInfo == null || monsterInfo.spawn_Monster_Codename == null)
                    continue;

                MonsterUnit unit1 = MonoSingletonWithCreate<DungeonManager>.Instance.CreateMonster(monsterInfo.spawn_Monster_Codename.index);
                unit1.SetPosition(spawnInfo.spawn_Box_Pos + monsterInfo.spawn_Pos);

                unit1.Status.UpdateHUD(unit1);

                unit1.transform.Rotate(monsterInfo.spawn_Rotation);

                returnObjetList.Add(unit1);

                //Save Clear Monster
                if (ClearType == eCLEAR_TYPE.CLEAR_MONSTER_KILL && StageTableInfo.clear_Mob_Codename.index == unit1.MobStatus.TableInfo.index)
                {
                    // StartStage sets ClearType and StageTableInfo before the spawn starts, so the
                    // check uses the current stage; if several units match, the last one spawned
                    // is kept.
                    ClearMonster = unit1;
                }
            }
        }

        return returnObjetList;
    }

    /// <summary>
    /// Slot i is created only when the user's saved HP for that slot (m_objectHP0 to m_objectHP9)
    /// is above 0 and entry i of the destroy-object group is not null, so the group must list at
    /// least ten entries. A slot with saved HP 0 stays empty and later reports 0. The tile refresh
    /// runs once after all ten slots.
    /// </summary>
    public void CreateDestroyObject()
    {
        var userInfo = Singleton<VData>.Instance.ChallengeTower.GetCUserChallenge();
        var spawnInfo = TableManager.Get<Table_MAP_SPAWN_GROUP>(ChallengeTableInfo.spawn_Destroy_Obj.index);
        var monsterInfoList = spawnInfo.mob_Spawn_Group;

        if (userInfo.m_objectHP0 > 0 && monsterInfoList[0] != null)
        {
            var unit1 = MonoSingletonWithCreate<DungeonManager>.Instance.CreateMonster(monsterInfoList[0].spawn_Monster_Codename.index);
            InitDestroyObject(unit1, monsterInfoList[0], userInfo.m_objectHP0);
            DestroyObjArray[0] = unit1;
        }
        if (userInfo.m_objectHP1 > 0 && monsterInfoList[1] != null)
        {
            var unit2 = MonoSingletonWithCreate<DungeonManager>.Instance.CreateMonster(monsterInfoList[1].spawn_Monster_Codename.index);
            InitDestroyObject(unit2, monsterInfoList[1], userInfo.m_objectHP1);
            DestroyObjArray[1] = unit2;
        }
        if (userInfo.m_objectHP2 > 0 && monsterInfoList[2] != null)
        {
            var unit3 = MonoSingletonWithCreate<DungeonManager>.Instance.CreateMonster(monsterInfoList[2].spawn_Monster_Codename.index);
            InitDestroyObject(unit3, monsterInfoList[2], userInfo.m_objectHP2);
            DestroyObjArray[2] = unit3;
        }
        if (userInfo.m_objectHP3 > 0 && monsterInfoList[3] != null)
        {
            var unit4 = MonoSingletonWithCreate<DungeonManager>.Instance.CreateMonster(monsterInfoList[3].spawn_Monster_Codename.index);
            InitDestroyObject(unit4, monsterInfoList[3], userInfo.m_objectHP3);
            DestroyObjArray[3] = unit4;
        }
        if (userInfo.m_objectHP4 > 0 && monsterInfoList[4] != null)
        {
            var unit5 = MonoSingletonWithCreate<DungeonManager>.Instance.CreateMonster(monsterInfoList[4].spawn_Monster_Codename.index);
            InitDestroyObject(unit5, monsterInfoList[4], userInfo.m_objectHP4);
            DestroyObjArray[4] = unit5;
        }
        if (userInfo.m_objectHP5 > 0 && monsterInfoList[5] != null)
        {
            var unit6 = MonoSingletonWithCreate<DungeonManager>.Instance.CreateMonster(monsterInfoList[5].spawn_Monster_Codename.index);
            InitDestroyObject(unit6, monsterInfoList[5], userInfo.m_objectHP5);
            DestroyObjArray[5] = unit6;
        }
        if (userInfo.m_objectHP6 > 0 && monsterInfoList[6] != null)
        {
            var unit7 = MonoSingletonWithCreate<DungeonManager>.Instance.CreateMonster(monsterInfoList[6].spawn_Monster_Codename.index);
            InitDestroyObject(unit7, monsterInfoList[6], userInfo.m_objectHP6);
            DestroyObjArray[6] = unit7;
        }
        if (userInfo.m_objectHP7 > 0 && monsterInfoList[7] != null)
        {
            var unit8 = MonoSingletonWithCreate<DungeonManager>.Instance.CreateMonster(monsterInfoList[7].spawn_Monster_Codename.index);
            InitDestroyObject(unit8, monsterInfoList[7], userInfo.m_objectHP7);
            DestroyObjArray[7] = unit8;
        }
        if (userInfo.m_objectHP8 > 0 && monsterInfoList[8] != null)
        {
            var unit9 = MonoSingletonWithCreate<DungeonManager>.Instance.CreateMonster(monsterInfoList[8].spawn_Monster_Codename.index);
            InitDestroyObject(unit9, monsterInfoList[8], userInfo.m_objectHP8);
            DestroyObjArray[8] = unit9;
        }
        if (userInfo.m_objectHP9 > 0 && monsterInfoList[9] != null)
        {
            var unit10 = MonoSingletonWithCreate<DungeonManager>.Instance.CreateMonster(monsterInfoList[9].spawn_Monster_Codename.index);
            InitDestroyObject(unit10, monsterInfoList[9], userInfo.m_objectHP9);
            DestroyObjArray[9] = unit10;
        }

        MonoSingletonWithCreateDontDestory<GameStateManager>.Instance.MapLoader.ForceUpdateTile();
    }

    /// <summary>
    /// Unlike MobSpawn, the entry's position is used as is, with no group box offset, and HP comes
    /// from the saved value. The character controller is disabled, and a navmesh cut is reused or
    /// added so pathfinding treats the object's footprint as blocked.
    /// </summary>
    private void InitDestroyObject(MonsterUnit unit, Table_SPAWN_DATA tableInfo, int hp)
    {
        unit.SetPosition(tableInfo.spawn_Pos);
        unit.transform.Rotate(tableInfo.spawn_Rotation);

        unit.Status.SetHp(hp);

        if (unit.CharacterCtrl != null)
        {
            unit.CharacterCtrl.enabled = false;
        }

        var navMeshCut = unit.gameObject.GetComponent<Pathfinding.NavmeshCut>();
        if (navMeshCut == null)
        {
            navMeshCut = unit.gameObject.AddComponent<Pathfinding.NavmeshCut>();
        }

        navMeshCut.enabled = true;
        // The cut is a 4 by 2 rectangle, 2 units high, centred 1 unit above the object's origin,
        // and it turns with the object's rotation.
        navMeshCut.type = Pathfinding.NavmeshCut.MeshType.Rectangle;
        navMeshCut.rectangleSize = new Vector2(4.0f, 2.0f);
        navMeshCut.useRotation = true;
        navMeshCut.height = 2.0f;
        navMeshCut.center = new Vector3(0, 1.0f, 0);
    }

    /// <summary>
    /// Always returns DestroyObjArray.Length values in slot order, with 0 for an empty slot and
    /// negative HP clamped to 0. For example, slots 0 and 2 at 300 and -5 give 300, 0, 0 followed
    /// by seven zeros.
    /// </summary>
    public List<int> GetDestroyObjectHpList()
    {
        var TempList = new List<int>();
        for (int i = 0; i < DestroyObjArray.Length; ++i)
        {
            if(DestroyObjArray[i] != null)
            {
                TempList.Add(Mathf.Max(0, DestroyObjArray[i].Status.CurHp));
            }
            else
            {
                TempList.Add(0);
            }
        }

        return TempList;
    }

    
}
