/*
 * Per-sector state for single-player chapters. It adds SpawnGroupState sub-states to the owner
 * from the sector's spawn groups. Groups without sector_Clear_Bool are created during SetParams.
 * The first flagged group, plus a ghost group in ghost scenario chapters, is created only when
 * "StartSpawn" names this sector. The sector is clear once every created group is clear and that
 * first flagged group exists. In ghost mode, a start time taken from dungeon progress time forces
 * the ghost group to spawn after ghost_Spawn_Time; avatar death, sector clear and revival reset or
 * restart this timer.
 */
using System.Collections.Generic;
using UnityEngine;

public class SectorSingleState : SectorState
{
    /// <summary>
    /// 동적 소환 그룹 리스트, DB로 관리 하지 않고, EventMessage로 호출
    /// </summary>
    private List<SpawnGroupState> SpawnGroupList = new List<SpawnGroupState>();

    /// <summary>
    /// 첫 동적 소환 그룹을 소환했는지 여부
    /// </summary>
    private bool IsSpawn = false;

    /// <summary>
    /// True only in scenario dungeons whose chapter type is GHOST and whose sector clear type is
    /// not monster kill. Computed at the end of SetParams.
    /// </summary>
    private bool IsGhost = false;
    /// <summary>
    /// Set when this sector starts, and cleared on sector clear or forced chapter clear. Revival
    /// restarts the ghost timer only while this is set.
    /// </summary>
    private bool IsCurrent = false;
    /// <summary>
    /// Dungeon progress time when the ghost timer started, or -1 while the timer is not running.
    /// </summary>
    private SecureInt StartSectorTime = new SecureInt(-1);

    /// <summary>
    /// 각 섹터, 싱글 챕터 용
    /// </summary>
    public SectorSingleState()
        : base()
    {
    }

    /// <summary>
    /// 각 섹터, 싱글 챕터 용 파라매터
    /// </summary>
    /// <param name="stateParams"></param>
    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);

        this.SpawnGroupList.Clear();
        // Groups that don't gate clearing start right away. The gating first group waits for
        // SetFirstSpawnGroup.
        this.SetUncheckedSpawnGroup();
        this.IsSpawn = false;
        IsGhost = (DungeonManager.IsDungeon(DungeonType.Scenario))
                    && (SectorInfo != null && SectorInfo.clear_Type != eCLEAR_TYPE.CLEAR_MONSTER_KILL)
                    && (Singleton<VData>.Instance.Dungeon != null && Singleton<VData>.Instance.Dungeon.mapChapterData != null && Singleton<VData>.Instance.Dungeon.mapChapterData.chapter_Type == eCHAPTER_TYPE.GHOST);
    }

    /// <summary>
    /// 각 섹터, 싱글 챕터 용 데이터 들어옴
    /// </summary>
    public override void OnEnter()
    {
        base.OnEnter();
        // The effect stays off until a start message enables it for this sector or the one before
        // it.
        this.SetEnableSectorEffect(false);
    }

    public override void OnExit()
    {
        base.OnExit();
        // Spawn groups were added as sub-states of the owner, so they are removed from the owner
        // here.
        this.RemoveSpawnGroup();
    }

    public override void OnUpdate()
    {
        base.OnUpdate();

        if (IsGhost == false || SectorInfo == null)
            return;
        // The ghost timer runs only in ghost sectors with a positive ghost_Spawn_Time.
        if (SectorInfo.ghost_Spawn_Time <= 0)
            return;
        if(StartSectorTime.Get() != -1)
        {
            int nowSpawnTime = (int)Singleton<VData>.Instance.Dungeon.GetProgressTime();
            int startSectorTime = StartSectorTime.Get();
            int diffTime = (int)Singleton<VData>.Instance.Dungeon.GetProgressTime() - StartSectorTime.Get();
            // ghost_Spawn_Time is compared against elapsed progress time times 100. For example, a
            // value of 1500 fires once 15 whole units have passed, because 15*100 >= 1500.
            if(diffTime*100 >= SectorInfo.ghost_Spawn_Time)
            {
                // Only the first ghost group found is force-spawned. Its sector is then recorded
                // with the dungeon and the ghost bar is hidden.
                if(false == GameUtility.OutOfRange(0, SpawnGroupList))
                {
                    for (int loop = 0; loop < SpawnGroupList.Count; loop++)
                    {
                        if (SpawnGroupList[loop] != null && SpawnGroupList[loop].IsGhostGroup == true)
                        {
                            SpawnGroupList[loop].SetForceSpawn();
                            Singleton<VData>.Instance.Dungeon.SetGhostSpawnSecter(SectorInfo.index);
                            MonoSingleton<GameUIManger>.Instance.SetEnableGhostBar(false);
                            break;
                        }
                    }
                }
                // Reset to -1 even if no ghost group exists, so the trigger fires at most once per
                // timer start.
                StartSectorTime.Set(-1);
            }
        }
    }

    /// <summary>
    /// 동적 소환 그룹 제거
    /// </summary>
    private void RemoveSpawnGroup()
    {
        if (this.SpawnGroupList != null)
        {
            foreach (SpawnGroupState state in this.SpawnGroupList)
            {
                this.Owner.RemoveSubState(state);
            }

            this.SpawnGroupList.Clear();
        }
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        // "StartSpawn" and "ClearSector" carry a sector number and act only on the matching
        // sectors. "ClearChapter" force-clears every group regardless of number.
        if (msg.Msg == "StartSpawn")
        {
            this.OnStartSector(msg as EventMessageEx);
        }
        else if (msg.Msg == "ClearSector")
        {
            this.OnClearSector(msg as EventMessageEx);
        }
        else if (msg.Msg == "ClearChapter")
        {            
            this.OnForceClear();
        }
        else if(msg.Msg == "StartGameTimer")
        {
            this.OnStartGameTimer();
        }
        else if (msg.Msg == "DiedAvatar")
        {
            this.OnDiedAvatar();
        }
        else if (msg.Msg == "RES_Revival")
        {
            this.OnRevivedAvatar();
        }
    }

    private void OnDiedAvatar()
    {
        // On avatar death, the ghost timer, bar and effect are reset and each ghost group is
        // force-cleared. Only a revival restarts the timer after this.
        if(IsGhost && false == GameUtility.OutOfRange(0, SpawnGroupList))
        {
            for(int loop = 0; loop < SpawnGroupList.Count; loop++)
            {
                if(SpawnGroupList[loop] != null && SpawnGroupList[loop].IsGhostGroup == true)
                {
                    StartSectorTime.Set(-1);
                    MonoSingleton<GameUIManger>.Instance.ResetGhostBar();
                    MonoSingletonWithCreate<BloodEffectManager>.Instance.RemoveGhostEffect();
                    SpawnGroupList[loop].OnForceClear();
                }
            }
        }
    }
    
    private void OnRevivedAvatar()
    {
        // Revival restarts the ghost timer from the current progress time, and only for the sector
        // currently in play.
        if(IsCurrent && IsGhost && false == GameUtility.OutOfRange(0, SpawnGroupList))
        {
            for(int loop = 0; loop < SpawnGroupList.Count; loop++)
            {
                if(SpawnGroupList[loop] != null && SpawnGroupList[loop].IsGhostGroup == true)
                {
                    MonoSingleton<GameUIManger>.Instance.SetEnableGhostBar(true);
                    OnStartGameTimer();
                }
            }
        }
    }
    
    private void OnStartSector(EventMessageEx msg)
    {
        int startSectorNumber =  msg.GetInParam<int>(0);

        //  현재 시작 섹터 일때
        if (this.SectorNumber == startSectorNumber)
        {
            // The started sector marks itself current, shows its effect, creates its first flagged
            // group (and ghost group), then starts the ghost bar and timer.
            this.IsCurrent = true;
            this.SetEnableSectorEffect(true);
            this.SetFirstSpawnGroup();
            MonoSingleton<GameUIManger>.Instance.SetEnableGhostBar(IsGhost);
            OnStartGameTimer();
        }

        // 시작 섹터가 시작될때 전 섹터를 보여주기 위한것
        if (this.SectorNumber == startSectorNumber - 1)
        {
            this.SetEnableSectorEffect(true);
            // The sector just before the started one turns its effect and end collider back on, so
            // the area being left stays visible.
            this.SetEnableSectorEndCollider(true);
        }
    }

    private void OnClearSector(EventMessageEx msg)
    {
        int clearSectorNumber = msg.GetInParam<int>(0);

        // 클리어 해준다
        if (this.SectorNumber == clearSectorNumber)
        {
            // Unlike the raid sector, this has no IsOpened check. Clearing also stops the ghost
            // timer and clears the ghost UI.
            this.OpenSectorDoor();
            IsCurrent = false;
            if(IsGhost)
            {
                StartSectorTime.Set(-1);
                MonoSingleton<GameUIManger>.Instance.ResetGhostBar();
                MonoSingletonWithCreate<BloodEffectManager>.Instance.RemoveGhostEffect();
            }
        }
    }

    private void OnForceClear()
    {
        // Each group is force-cleared, which kills its remaining live units that are not
        // destroyable.
        for (int i = 0; i < this.SpawnGroupList.Count; i++)
        {
            this.SpawnGroupList[i].OnForceClear();
        }
        MonoSingletonWithCreate<BloodEffectManager>.Instance.RemoveBloodEffect();
        IsCurrent = false;
    }
    
    private void OnStartGameTimer()
    {
        if(IsGhost)
        {
            // The ghost sprite is moved by ghost_Spawn_Time times 0.01, e.g. 1500 gives 15. That
            // matches the wait used in OnUpdate.
            StartSectorTime.Set((int)Singleton<VData>.Instance.Dungeon.GetProgressTime());
            if (SectorInfo != null && SectorInfo.ghost_Spawn_Group != null && SectorInfo.ghost_Spawn_Time > 0)
                MonoSingleton<GameUIManger>.Instance.MoveGhostSprite(SectorInfo.ghost_Spawn_Time*0.01f);
        }
    }
    
    private void SetUncheckedSpawnGroup()
    {
        if (this.SectorInfo != null)
        {
            foreach (Table_Code spawn in this.SectorInfo.spawn_Group)
            {
                if (spawn != null)
                {
                    Table_MAP_SPAWN_GROUP spawnGroup = TableManager.Get<Table_MAP_SPAWN_GROUP>(spawn.index);

                    // Only groups whose sector_Clear_Bool is false are created here. These start
                    // out clear in SpawnGroupState.
                    if ((spawnGroup != null) && (!spawnGroup.sector_Clear_Bool))
                    {
                        this.SetSpawnGroup(spawnGroup);
                    }
                }
            }
        }
    }

    /// <summary>
    /// 체크된 그룹만 소환
    /// </summary>
    private void SetFirstSpawnGroup()
    {
        if (this.SectorInfo != null)
        {
            foreach (Table_Code spawn in this.SectorInfo.spawn_Group)
            {
                if (spawn != null)
                {
                    Table_MAP_SPAWN_GROUP group = TableManager.Get<Table_MAP_SPAWN_GROUP>(spawn.index);

                    // Only the first flagged group in table order is created here.
                    if ((group != null) && (group.sector_Clear_Bool))
                    {
                        // IsClear stays false until this is set, so a sector whose gating group
                        // hasn't been created yet is never clear.
                        this.IsSpawn = true;
                        this.SetSpawnGroup(group);
                        break;
                    }
                }
            }

            if(IsGhost && SectorInfo.ghost_Spawn_Group != null)
            {
                Table_MAP_SPAWN_GROUP group = TableManager.Get<Table_MAP_SPAWN_GROUP>(SectorInfo.ghost_Spawn_Group.index);
                // The ghost group is created only if it is also flagged. It is created as a ghost
                // group, so it does not spawn until SetForceSpawn.
                if(group != null && group.sector_Clear_Bool)
                {
                    IsSpawn = true;
                    SetSpawnGroup(group, true);
                }
            }
        }
    }

    /// <summary>
    /// 동적 그룹 데이터 셋셋
    /// </summary>
    /// <param name="spawn"></param>
    public void SetSpawnGroup(Table_Code spawn, bool isGhostSpawn = false)
    {
        if (spawn != null)
        {
            // Entry point for SpawnGroupState to chain follow-up groups by table code. A null code
            // is ignored.
            this.SetSpawnGroup(TableManager.Get<Table_MAP_SPAWN_GROUP>(spawn.index), isGhostSpawn);
        }
    }

    private void SetSpawnGroup(Table_MAP_SPAWN_GROUP group, bool isGhostSpawn = false)
    {
        // Once the sector door is open, no new groups are created.
        if ((group != null) && (!this.IsOpened))
        {
            this.SpawnGroupList.Add(this.Owner.AddSubState<SpawnGroupState>(group, this, isGhostSpawn));
        }
    }

    public override bool IsClear()
    {
        // For example, before "StartSpawn" only unflagged groups exist and they start clear, but
        // IsSpawn is still false, so the sector is not clear.
        for (int i = 0; i < this.SpawnGroupList.Count; i++)
        {
            if (!this.SpawnGroupList[i].IsClear)
            {
                return false;
            }
        }

        return this.IsSpawn;
    }
}
