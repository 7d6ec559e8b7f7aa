/*
 * A UI sub-state for picking a challenge tower stage. SetParams reads the chosen level index and
 * sets the town title. OnEnter loads the stage list panel if needed, parents it under the first
 * NGUI panel, initialises it with that level's tower row, and points the return button at closing
 * the popup. OnActive and OnInactive show and hide the panel, and OnExit destroys it. OnEvent
 * opens the reward view, asks the server to start the current stage, or moves the game to the
 * ready state when the server answers.
 */
using UnityEngine;

public class ChallengeTowerStageSelectState : UISubState_Base
{
    public GameObject StateObj;
    public ChallengeTowerStageListPopup ChallengeTowerStateListPopup;
    private int SelectLevelIndex;


    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);
        // Without parameter 0, the index keeps its previous value, which starts at 0.
        if (HasParam(0))
        {
            SelectLevelIndex = GetParam<int>(0);
        }
        SetTitle();
    }

    public override void OnEnter()
    {
        base.OnEnter();

        // The panel is loaded only when none is assigned, so an assigned one is reused.
        if (StateObj == null)
        {
            StateObj = ResManager.LoadAndInstantiate("UI", "Town/Challenge/ChallengeTowerStageListPanel");
        }
        if (StateObj != null)
        {
            GameUtility.SetInstancingObject(StateObj, UIManager.getinstance.PanelNGUI1.transform);
            ChallengeTowerStateListPopup = StateObj.GetComponent<ChallengeTowerStageListPopup>();
        }
        Table_TOWER_OF_CHALLENGE tableInfo = TableManager.Get<Table_TOWER_OF_CHALLENGE>(SelectLevelIndex);
        // If loading fails, ChallengeTowerStateListPopup must already be set, because Init is
        // called on it either way.
        ChallengeTowerStateListPopup.Init(tableInfo);

        UIStateManager.SendEventMessage("SetTownReturnButtonEventMessage", "ClosePopup");
        TownMainMenuHelper.OnSwitch<TownMenuChallengePoint>();
    }

    private void SetTitle()
    {
        string title = TableHelper.GetText(11002);
        UIStateManager.SendEventMessage("SetTownModeTitleText", title);
    }

    public override void OnUpdate()
    {
        base.OnUpdate();
    }

    public override void OnActive()
    {
        base.OnActive();
        if (StateObj != null)
            StateObj.SetActive(true);
        SetTitle();
        TownMainMenuHelper.OnSwitch<TownMenuChallengePoint>();
    }

    public override void OnInactive()
    {
        base.OnInactive();
        if (StateObj != null)
            StateObj.SetActive(false);
    }

    public override void OnExit()
    {
        base.OnExit();

        if (StateObj != null)
        {
            ResManager.Destroy(StateObj);
            StateObj = null;
        }

        // On exit, the return button is told to remove this state instead of closing the popup,
        // which was the target set in OnEnter.
        UIStateManager.SendEventMessage("SetTownReturnButtonEventMessage",
                        "RemoveThatState");
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);
        EventMessageEx msgEx = msg as EventMessageEx;
        switch (msg.Msg)
        {
            //스테이지 보상 보여주기
            case "ClickRewardInfo":
                Parent.AddPopup(typeof(ChallengeTowerRewardViewState), new object[] { SelectLevelIndex });
                break;
            //스테이지 입장
            case "ClickEnterStage":
                // A start is requested only when a weapon is equipped; otherwise an alert with
                // text 20004 and an OK button is shown.
                if (Singleton<VData>.Instance.AvatarInvenMng.GetEquipItem(eEQUIP_SLOT.WEAPON) != null)
                {
                    // The request carries the account and player indices, the tower index held in
                    // the challenge tower data and its current level stage, so those must be up to
                    // date before the click.
                    NetworkManager.Instance.Battle.Proxy.REQ_ChallengeStageStart(
                        Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, Singleton<VData>.Instance.Player.accountIndex, Singleton<VData>.Instance.Player.index, Singleton<VData>.Instance.ChallengeTower.ChallengeTowerIndex, Singleton<VData>.Instance.ChallengeTower.GetCurrentLevelStage());
                }
                else
                {
                    UIManager.getinstance.AlertPopupState(TableHelper.GetText(20004),
                                                            AlertPopupScript.BUTTONTYPE.OK,null, string.Empty,string.Empty,string.Empty,true,null,true);
                }
                break;
            case "RES_ChallengeStageStart":
                Singleton<VData>.Instance.ChallengeTower.IsContinuousStage = false;
                MonoSingletonWithCreateDontDestory<GameStateManager>.Instance
                                                .SetNextState(typeof(ChallengeTower_Ready));
                break;
        }
    }
}
