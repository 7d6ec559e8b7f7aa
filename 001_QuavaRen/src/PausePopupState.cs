/*
 * Shows the pause panel as a UI sub-state. OnEnter builds the panel once under the second NGUI
 * panel and freezes time in scenario and challenge tower dungeons. OnActive and OnInactive show
 * and hide it while other states stack over it, and OnExit destroys it and restores the time
 * scale. A GoLobby event asks for confirmation before the event is sent on to the game state
 * manager.
 */
using UnityEngine;

public class PausePopupState : UISubState_Base
{
    private GameObject StateObj = null;

    #region OVERRIDE_VIRTUAL
    public PausePopupState()
    {
    }

    public override void SetParams(params object[] stateParams)
    {
        base.SetParams(stateParams);
    }

    public override void OnEnter()
    {
        base.OnEnter();

        if (StateObj == null)
        {
            StateObj = ResManager.LoadAndInstantiate("UI", "/Dungeon/PausePopupPanel");
            GameUtility.SetInstancingObject(StateObj, UIManager.getinstance.PanelNGUI2.transform, false);
        }

        if (IsStopTimeScale() == true)
            Time.timeScale = 0;
    }

    public override void OnExit()
    {
        base.OnExit();

        if (StateObj != null)
        {
            ResManager.Destroy(StateObj);
            StateObj = null;

            // Time is restored only when a panel existed, so a second OnExit, such as one after
            // GoLobby already called it, leaves the time scale alone.
            if (IsStopTimeScale() == true)
                Time.timeScale = 1;
        }
    }

    private bool IsStopTimeScale()
    {
        return DungeonManager.IsDungeon(DungeonType.Scenario) || DungeonManager.IsDungeon(DungeonType.ChallengeTower);
    }

    public override void OnActive()
    {
        base.OnActive();

        if (StateObj != null)
        {
            StateObj.SetActive(true);
        }
    }

    public override void OnInactive()
    {
        base.OnInactive();

        if(StateObj != null)
        {
            StateObj.SetActive(false);
        }
    }

    public override void OnEvent(EventMessage msg)
    {
        base.OnEvent(msg);

        switch (msg.Msg)
        {
            case "GoLobby":
                UIManager.getinstance.AlertPopupState(TableHelper.GetText(50462),
                    AlertPopupScript.BUTTONTYPE.YESORNO, GoLobby);
                break;
        }
    }

    private void GoLobby()
    {
        GameStateManager.SendEventMessage("GoLobby");
        // The panel is destroyed here right after the lobby request instead of waiting for the
        // state change.
        OnExit();
    }

    #endregion
}
