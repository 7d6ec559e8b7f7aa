/*
 * Shared base of the two tower running states. It owns the tower table row, one
 * ChallengeTowerLogicManager that it ticks every frame, and the collider and effect objects it
 * creates from the tower's collision rows. OnEvent turns the logic manager's events into actions:
 * a clear sends the stage-end request, the server's reply enters the success state, and a defeat
 * enters the failure state. "DeathObjectType" refreshes the map tiles. OnExit destroys the created
 * objects and stops the stage's spawn coroutine.
 */
using UnityEngine;
using System.Collections.Generic;
using QuavaRen;
using Nettention.Proud;

public class ChallengeTower_RunningBase : DungeonState_Running
{
    protected Table_TOWER_OF_CHALLENGE TableInfo = null;

    /// <summary>
    /// Created with the state and kept for its lifetime; the subclasses call Init on it to start a
    /// stage.
    /// </summary>
    protected ChallengeTowerLogicManager LogicManager = new ChallengeTowerLogicManager();

    /// <summary>
    /// Holds two objects per collision row, the collider and its effect, all of them destroyed in
    /// OnExit.
    /// </summary>
    protected List<GameObject> PcColliderObjectList = new List<GameObject>();

    public ChallengeTower_RunningBase() : base()
    {
        
    }

    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);
    }

    protected override void SetNextUIState()
    {
        MonoSingletonWithCreateDontDestory<UIStateManager>.Instance.SetNextState(typeof(ChallengeTowerUI_Running));
    }

    public override void OnEnter()
    {
        base.OnEnter();
    }

    public override void OnExit()
    {
        base.OnExit();

        for (int i = 0 ; i < PcColliderObjectList.Count ; ++i)
        {
            GameObject colliderObj = PcColliderObjectList[i];
            if (colliderObj != null)
            {
                ResManager.Destroy(colliderObj);
            }
        }

        LogicManager.Destroy();
    }

    /// <summary>
    /// Up to four optional collision rows are read. Each one present adds a collider and an effect,
    /// so four rows give eight objects.
    /// </summary>
    protected void LoadPcCollider()
    {
        if (TableInfo.tower_Of_Challenge_Pc_Collision1 != null)
        {
            CreatePcCollider(TableManager.Get<Table_TOWER_OF_CHALLENGE_PC_COLLISION>(TableInfo.tower_Of_Challenge_Pc_Collision1.index));
        }
        if (TableInfo.tower_Of_Challenge_Pc_Collision2 != null)
        {
            CreatePcCollider(TableManager.Get<Table_TOWER_OF_CHALLENGE_PC_COLLISION>(TableInfo.tower_Of_Challenge_Pc_Collision2.index));
        }
        if (TableInfo.tower_Of_Challenge_Pc_Collision3 != null)
        {
            CreatePcCollider(TableManager.Get<Table_TOWER_OF_CHALLENGE_PC_COLLISION>(TableInfo.tower_Of_Challenge_Pc_Collision3.index));
        }
        if (TableInfo.tower_Of_Challenge_Pc_Collision4 != null)
        {
            CreatePcCollider(TableManager.Get<Table_TOWER_OF_CHALLENGE_PC_COLLISION>(TableInfo.tower_Of_Challenge_Pc_Collision4.index));
        }
    }

    /// <summary>
    /// The collider prefab takes its position, scale and rotation from the row. The row must also
    /// name an effect that exists, since the effect's path is read without a check.
    /// </summary>
    protected void CreatePcCollider(Table_TOWER_OF_CHALLENGE_PC_COLLISION pcColliderTableInfo)
    {
        if (pcColliderTableInfo == null)
            return;

        var colliderObj = ResManager.LoadAndInstantiate("LocalResource", "Collider/PcCollider", true, true);
        colliderObj.transform.position = pcColliderTableInfo.end_Box_Pos;
        colliderObj.transform.localScale = pcColliderTableInfo.end_Box_Scale;
        colliderObj.transform.Rotate(pcColliderTableInfo.end_Box_Rotation);
        PcColliderObjectList.Add(colliderObj);

        var effectInfo = TableManager.Get<Table_FxInfo>(pcColliderTableInfo.end_Box_Fx_1_Name.index);
        //effect -> resource create
        var effectObj = ResManager.LoadAndInstantiate("Effect", effectInfo.path, false, true);
        effectObj.transform.position = pcColliderTableInfo.fx_1_Pos;
        effectObj.transform.Rotate(pcColliderTableInfo.fx_1_Rotation);

        PcColliderObjectList.Add(effectObj);
    }

    public override void OnUpdate()
    {
        base.OnUpdate();
        if (LogicManager != null)
        {
            LogicManager.Update();
        }
    }

    /// <summary>
    /// Needs at least two in-parameters, the source unit's serial and the gold amount. It returns
    /// quietly when GameMain, the unit manager or the unit is missing; otherwise it shows the gold
    /// effect at that unit's position.
    /// </summary>
    protected void OnDropGold(EventMessageEx msg)
    {
        if (msg == null || !msg.IsInParam(1))
            return;

        if (MonoSingleton<GameMain>.Instance == null || MonoSingletonWithCreateDontDestory<GameUnitManager>.IsValid() == false)
            return;

        long fromSerial = msg.GetInParam<long>(0);
        int gold = msg.GetInParam<int>(1);

        GameUnit fromUnit = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.FindUnit(fromSerial);
        if (fromUnit == null)
            return;

        MonoSingleton<GameMain>.Instance.CreateGoldEffect(fromUnit.GetPosition(), gold);
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);
        //Clear -> Req -> bs_stage_end
        if (msg.Msg == "ChallengeTowerStageClear")
        {
            // HP sent is capped at CheckMaxHp: CurHp 1200 with a cap of 1000 sends 1000, while 800
            // sends 800. The destroy-object list always holds ten values, with zero for slots that
            // have no object.
            int curHp = Mathf.Min(MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.Status.CurHp, Singleton<VData>.Instance.ChallengeTower.CheckMaxHp);
            MonoSingletonWithCreateDontDestory<NetworkManager>.Instance.Battle.Proxy.REQ_ChallengeStageEnd(HostID.HostID_Server, RmiContext.ReliableSend,
                                                    Singleton<VData>.Instance.Player.accountIndex, 
                                                    Singleton<VData>.Instance.Player.index, 
                                                    Singleton<VData>.Instance.ChallengeTower.ChallengeTowerIndex, 
                                                    Singleton<VData>.Instance.ChallengeTower.GetCurrentLevelStage(), 
                                                    curHp, 
                                                    MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.Avatar.OverDrivePoint,
                                                    true,
                                                    LogicManager.GetDestroyObjectHpList());
        }
        else if (msg.Msg == "ChallengeTowerStageDefeat")
        {
            MonoSingletonWithCreateDontDestory<GameStateManager>.Instance.SetNextState(typeof(ChallengeTowerState_ResultFalied));
        }
        else if (msg.Msg == "RES_ChallengeStageEnd")
        {
            // The success state is entered only on the server's reply, not on the local clear
            // event.
            MonoSingletonWithCreateDontDestory<GameStateManager>.Instance.SetNextState(typeof(ChallengeTowerState_ResultSucceed));
        }
        else if (msg.Msg == "DeathObjectType")
        {
            MonoSingletonWithCreateDontDestory<GameStateManager>.Instance.MapLoader.ForceUpdateTile();
        }
    }
}
