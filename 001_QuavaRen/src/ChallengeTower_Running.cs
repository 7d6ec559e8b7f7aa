/*
 * First running state of a tower run, which loads the scene before play. InitDungeon prepares
 * DungeonManager for ChallengeTower, and SetDungeon creates the avatar on the tower layer with the
 * saved HP. InitScene loads the map and common assets, precaches monsters, waits for loading to
 * finish and removes the loading UI. Only after all of that does LogicManager.Init start the
 * current stage.
 */
using System;
using UnityEngine;
using System.Collections;

public class ChallengeTower_Running : ChallengeTower_RunningBase
{
    public ChallengeTower_Running() : base()
    {

    }

    #region Override Function
    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);
    }

    public override void OnEnter()
    {
        base.OnEnter();
    }
    protected override void SetChapterState()
    {
        var state = Owner.AddSubState<ChapterChallengeTowerState>(Singleton<VData>.Instance.ChallengeTower.ChallengeTowerIndex);
        MonoSingletonWithCreate<DungeonManager>.Instance.SetChapterState(state);
    }
    public override void OnExit()
    {
        base.OnExit();
    }

    protected override void InitDungeon()
    {
        MonoSingletonWithCreate<DungeonManager>.Instance.Init(DungeonType.ChallengeTower);
    }

    protected override void SetDungeon()
    {
        MonoSingletonWithCreate<DungeonManager>.Instance.PostInit();

        MonoSingleton<GameUIManger>.Instance.Init();

        MonoSingletonWithCreate<DungeonManager>.Instance.CreateAvatar(false);

        MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.ChangeLayer((int)Layers.ChallengeTower);
        // HP is set from GetCurrentLevelPlayerHP rather than from the avatar's maximum.
        MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.Status.SetHp(Singleton<VData>.Instance.ChallengeTower.GetCurrentLevelPlayerHP());

        ControlType type = MonoSingletonWithCreateDontDestory<ApplicationManager>.Instance.LocalInfo.GetGameControlType();
        MonoSingleton<GameUIManger>.Instance.ControlModeChange(type);
    }

    protected override IEnumerator InitScene()
    {
        TableInfo = TableManager.Get<Table_TOWER_OF_CHALLENGE>(Singleton<VData>.Instance.ChallengeTower.ChallengeTowerIndex);

        yield return Owner.StartCoroutine(LoadMap(GetMapName(TableInfo)));

        yield return Owner.StartCoroutine(LoadCommon());

        MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.RemoveAll();

        // Playing the stage's track here lets it start during loading, and the later call from
        // StartStage then skips it as the same track. Stage numbers are 1-based, hence the - 1.
        var stageTableInfo = TableManager.Get<Table_TOWER_OF_CHALLENGE_STAGE>(TableInfo.stage_List[Singleton<VData>.Instance.ChallengeTower.GetCurrentLevelStage() - 1].index);
        LogicManager.PlayerBGM(stageTableInfo);

        //Load PcCollider
        LoadPcCollider();

        Owner.StartCoroutine(MonoSingletonWithCreate<DungeonManager>.Instance.PrecacheMonster());

        // Checked once per frame, with one more frame after loading completes before
        // CommonPostLoad runs.
        while (Owner.IsCompletedLoading() == false)
        {
            yield return null;
        }

        yield return null;

        CommonPostLoad();

        #region UI
        RemoveLoading();
        #endregion


        LogicManager.Init(TableInfo, Singleton<VData>.Instance.ChallengeTower.GetCurrentLevelStage());
    }

    protected string GetMapName(Table_TOWER_OF_CHALLENGE mapInfo)
    {
        // Builds "folder/file", where the folder is the file name with its last underscore part
        // removed: "Tower_A_01" gives "Tower_A/Tower_A_01", and a name with no underscore gives
        // "name/name". Replace removes every occurrence of that part, not only the last.
        string[] names = mapInfo.stage_Filename.Split('_');
        string stage_name = names[names.Length - 1];
        string head_name = mapInfo.stage_Filename.Replace("_" + stage_name, string.Empty);

        return head_name + '/' + mapInfo.stage_Filename;
    }

    public override void OnUpdate()
    {
        base.OnUpdate();
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);
    }
    #endregion
}
